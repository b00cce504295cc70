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

            using (var runner = new ServiceRunner(Composition.BuildContainer(settings)))
            using (var client = new HttpClient())
            {
                runner.Start();
                await client.GetAsync(statistics);

                runner.Stop();
                await Assert.ThrowsAsync<HttpRequestException>(() => client.GetAsync(statistics));
            }
        }
    }
}
