/*
 * Checks that ServiceRunner.Start opens the host's listeners and Stop closes them, probing the
 * statistics service and the device hub's SignalR negotiate endpoint.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task Start_OpensTheHostedUnitsAndStopClosesThem()
        {
            var settings = TestHost.Settings();
            var statistics = settings["StatisticsServiceAddress"];
            // connectionData is the URL-encoded JSON list naming the devicehub hub.
            var negotiate = settings["BaseUrl"] + "signalr/signalr/negotiate?clientProtocol=1.5&connectionData=%5B%7B%22name%22%3A%22devicehub%22%7D%5D";

            using (var runner = new ServiceRunner(Composition.BuildContainer(settings)))
            using (var client = new HttpClient())
            {
                runner.Start();
                // Any HTTP answer proves the listener is open, so the status is not checked.
                await client.GetAsync(statistics);
                Assert.Contains("\"ConnectionToken\"", await client.GetStringAsync(negotiate));

                runner.Stop();
                // After Stop, nothing listens on the port, so the request fails to connect.
                await Assert.ThrowsAsync<HttpRequestException>(() => client.GetAsync(statistics));
            }
        }
    }
}
