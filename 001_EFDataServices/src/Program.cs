using System;
using System.Data.Services;

namespace EFDataServices
{
    /// <summary>
    /// Hosts NorthwindDataService as IIS hosted NorthwindDataService.svc, at the base address given as the first argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8080/NorthwindDataService.svc/");
            var host = new DataServiceHost(typeof(NorthwindDataService), new[] { address });
            host.Open();
            Console.WriteLine("Serving " + address + "; press Enter to stop.");
            Console.ReadLine();
            host.Close();
        }
    }
}
