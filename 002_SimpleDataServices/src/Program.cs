using System;
using System.Data.Services;

namespace SimpleDataServices
{
    /// <summary>
    /// Hosts PostsDataService as IIS hosted PostsDataService.svc, at the base address given as the first argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8081/PostsDataService.svc/");
            var host = new DataServiceHost(typeof(PostsDataService), new[] { address });
            host.Open();
            Console.WriteLine("Serving " + address + "; press Enter to stop.");
            Console.ReadLine();
            host.Close();
        }
    }
}
