// Starts the printer stand-in on the address and port of its settings and runs until Enter or SIGTERM.
using System;
using System.Configuration;
using System.Threading;

namespace SdkPrinter
{
    internal static class Program
    {
        private static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            using (var printer = new Printer(settings["PrinterAddress"], int.Parse(settings["PrinterPort"]), settings["ApplicationAddress"]))
            {
                printer.Start();
                Console.WriteLine("Printer stand-in listening on " + printer.Address);
                var stop = new ManualResetEvent(false);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
