using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using DeviceStandIn;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class ToshibaTests
    {
        private readonly NameValueCollection _settings = TestHost.Settings();
        private readonly ToshibaPrinter _printer;

        public ToshibaTests()
        {
            var port = TestHost.FreePort();
            _settings["Toshiba.Sdk.DeviceUrlFormat"] = $"http://{{0}}:{port}/";
            _printer = new ToshibaPrinter($"http://127.0.0.1:{port}/");
        }

        [Fact]
        public async Task Scan_CapabilitiesAndTicketValidation_AnswerFromThePrinter()
        {
            using (_printer)
            using (var runner = new ServiceRunner(Composition.BuildContainer(_settings)))
            using (var client = new HttpClient())
            {
                runner.Start();
                var scan = _settings["BaseUrl"] + "toshiba/api/scan/";

                var capabilities = await client.GetAsync(scan + "capabilities");
                Assert.Equal(HttpStatusCode.OK, capabilities.StatusCode);
                var configuration = JObject.Parse(JsonConvert.DeserializeObject<string>(await capabilities.Content.ReadAsStringAsync()));
                Assert.Contains("PDF", configuration["FormatsSupported"].ToObject<string[]>());

                Assert.Equal(HttpStatusCode.OK, (await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), Ticket("PDF", "300"))).StatusCode);

                var invalid = await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), Ticket("PDF", "1200"));
                Assert.Equal(HttpStatusCode.PreconditionFailed, invalid.StatusCode);
                var options = JObject.Parse(await invalid.Content.ReadAsStringAsync());
                Assert.Equal(new[] { "Resolution" }, JsonConvert.DeserializeObject<string[]>((string)options["Invalid_ScanOption_Keys"]));
                Assert.Equal("200", JObject.Parse((string)options["Valid_ScanOption_Values"])["Resolution"]);

                var notATicket = new StringContent(JsonConvert.SerializeObject("not a ticket"), Encoding.UTF8, "application/json");
                Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), notATicket)).StatusCode);
                runner.Stop();
            }
        }

        private static HttpContent Ticket(string fileType, string resolution)
        {
            var configuration = JsonConvert.SerializeObject(new { ScanAttributes = new { FileType = fileType, Resolution = resolution } });
            return new StringContent(JsonConvert.SerializeObject(configuration), Encoding.UTF8, "application/json");
        }
    }
}
