using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Xunit;

// The tests open listeners on free ports of this machine: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The settings of the program's own configuration file, with every address on a free port of this machine.
    /// </summary>
    internal static class TestHost
    {
        public static NameValueCollection Settings()
        {
            var settings = new NameValueCollection();
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "host.App.config");
            foreach (var setting in XDocument.Load(file).Root.Element("appSettings").Elements("add"))
                settings[(string)setting.Attribute("key")] = (string)setting.Attribute("value");

            settings["BaseUrl"] = $"http://127.0.0.1:{FreePort()}/";
            // The HP auth session of the configuration file, under the tests' base address.
            settings["AuthSessionAddress"] = settings["BaseUrl"] + new Uri(settings["AuthSessionAddress"]).AbsolutePath.TrimStart('/');
            settings["StatisticsServiceAddress"] = $"http://127.0.0.1:{FreePort()}/hp/statistics/";
            settings["AccountingServiceAddress"] = $"http://127.0.0.1:{FreePort()}/accounting/";
            settings["ToshibaEventServiceAddress"] = $"http://127.0.0.1:{FreePort()}/toshiba/";
            settings["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{FreePort()}/SecureReleaseSettingsService";
            settings["DeploymentServiceAddress"] = $"http://127.0.0.1:{FreePort()}/deployment/";
            settings["CloudConnectorEndpoint"] = $"ws://127.0.0.1:{FreePort()}/relay";
            settings["VerboseLogging"] = "true";
            foreach (var key in new[] { "KmRemoteDevicePort", "KmAuthListeningPort", "KmPullPrintListeningPort", "KmGeneralBrowserListeningPort" })
                settings[key] = FreePort().ToString();

            // The HP accessories service listens where the card listener's file says.
            var cardListener = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_data", "cardlistener.config.yml");
            File.WriteAllText(cardListener, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(cardListener),
                "ServiceName: .*", $"ServiceName: http://127.0.0.1:{FreePort()}/hp/accessories"));
            return settings;
        }

        private static readonly Random Ports = new Random();
        private static readonly System.Collections.Generic.HashSet<int> Given = new System.Collections.Generic.HashSet<int>();

        /// <summary>
        /// A free port below the kernel's range of outgoing ports (32768 and up), so that no client connection of
        /// the tests takes it before the test's server binds it; each port is given once.
        /// </summary>
        public static int FreePort()
        {
            while (true)
            {
                var port = Ports.Next(20000, 32000);
                if (!Given.Add(port))
                {
                    continue;
                }
                try
                {
                    var listener = new TcpListener(IPAddress.Any, port);
                    listener.Start();
                    listener.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
            }
        }
    }
}
