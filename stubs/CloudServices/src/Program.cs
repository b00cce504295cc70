// Stand-in for the cloud services: runs the server on the address given (default http://127.0.0.1:18091/, the
// address of the cloud services in host/App.config) until the process is stopped.
using System;
using System.Threading;

namespace CloudServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var server = new CloudServicesServer(args.Length > 0 ? args[0] : "http://127.0.0.1:18091/"))
            {
                server.Start();
                Console.WriteLine("Cloud services listening on " + server.Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
