using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The settings of the program's own configuration file, with every address on a free port of this machine.
    /// </summary>
    internal static class TestHost
    {
        public static NameValueCollection Settings()
        {
            var port = FreePort();
            return new NameValueCollection
            {
                { "BaseUrl", $"http://127.0.0.1:{port}/" },
                { "LogPath", "logs" },
                { "VerboseLogging", "true" },
                { "AttestationTokenValidation", "None" }
            };
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
