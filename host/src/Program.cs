/*
 * Runs the host as a console process: it builds the Autofac container from the app settings and
 * starts a ServiceRunner over it. It then blocks until Ctrl+C, SIGINT or SIGTERM arrives, stops
 * the runner, lets the using block dispose it, and returns 0.
 */
using System;
using System.Configuration;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace Mps.Client.Mfp.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var container = Composition.BuildContainer(ConfigurationManager.AppSettings);
            using (var host = new ServiceRunner(container))
            {
                host.Start();
                Console.WriteLine("Started; stop with SIGINT or SIGTERM.");
                WaitForSignal();
                host.Stop();
            }

            Console.WriteLine("Stopped.");
            return 0;
        }

        private static void WaitForSignal()
        {
            using (var stop = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (sender, e) =>
                {
                    // Cancelling the key press stops the runtime from ending the process at once,
                    // so Main still reaches Stop and disposal.
                    e.Cancel = true;
                    stop.Set();
                };
                var signals = new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) };
                // The background thread cannot keep the process alive, and whichever path fires
                // first sets the event that releases the main thread.
                var watcher = new Thread(() =>
                {
                    UnixSignal.WaitAny(signals);
                    stop.Set();
                }) { IsBackground = true };
                watcher.Start();
                stop.WaitOne();
            }
        }
    }
}
