// Stand-in for the print-data service: runs it on the address given until the process is stopped.
using System;
using System.Threading;

namespace Stubs.PrintDataService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var service = new PrintDataServiceStandIn(args.Length > 0 ? args[0] : "http://127.0.0.1:18093/"))
            {
                service.Start();
                Console.WriteLine("Print-data service stand-in listening on " + service.BaseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
