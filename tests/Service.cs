using System;
using System.Data.Services;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// Opens a service as its Program does, on a free localhost port, and asks it over HTTP.
    /// </summary>
    public sealed class Service : IDisposable
    {
        private readonly DataServiceHost host;
        private readonly string address;

        public Service(Type serviceType, string name)
        {
            // Binding to port 0 makes the system pick a free port; the probe is stopped before the
            // host binds so the port is free again for it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            address = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/" + name + "/";
            probe.Stop();
            host = new DataServiceHost(serviceType, new[] { new Uri(address) });
            host.Open();
        }

        public (int Status, string Body) Send(string path, string method = "GET")
        {
            var request = WebRequest.CreateHttp(address + path);
            request.Method = method;
            // Gives a request that is not a GET an explicit empty body, so it goes out with a
            // length.
            if (method != "GET")
                request.ContentLength = 0;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return ((int)response.StatusCode, new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                using (response)
                    return ((int)response.StatusCode, new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
        }

        public void Dispose() => host.Close();
    }
}
