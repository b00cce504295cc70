// Starts the printer stand-in on the address and port of its settings and runs until SIGINT or SIGTERM.
using System;
using System.Configuration;
using Mono.Unix;
using Mono.Unix.Native;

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
                UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) });
            }
        }
    }
}
