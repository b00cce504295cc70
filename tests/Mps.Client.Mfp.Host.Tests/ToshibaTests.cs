/*
 * Tests the Toshiba side of the host against a ToshibaPrinter served on a free local port. Each
 * test instance gets its own settings and printer, and the constructor points the host's device
 * URL format at the printer's port. Tests run the host either through a ServiceRunner on a built
 * container or through SignInHost, which brings a signed-in user and a PrintData recorder. They
 * then call the scan API, the admin credential lookup, or the printer's card and job-log events,
 * and check what the printer or the print-data service recorded. Effects that arrive
 * asynchronously are awaited with Until.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Autofac;
using CloudServices;
using DeviceStandIn;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Mps.Client.Mfp.Toshiba.Common.Implementation;
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using System.Net.Http.Headers;
using Toshiba.Sdk.EventService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class ToshibaTests
    {
        /// <summary>
        /// The initializer runs for each test's own instance, so no two tests share addresses or
        /// ports.
        /// </summary>
        private readonly NameValueCollection _settings = TestHost.Settings();
        private readonly ToshibaPrinter _printer;

        public ToshibaTests()
        {
            var port = TestHost.FreePort();
            // The doubled braces leave a literal {0} in the format, for the device's address to be
            // filled in; only the port is fixed here.
            _settings["Toshiba.Sdk.DeviceUrlFormat"] = $"http://{{0}}:{port}/";
            _printer = new ToshibaPrinter($"http://127.0.0.1:{port}/");
        }

        [Fact]
        public async Task Scan_CapabilitiesAndTicketValidation_AnswerFromThePrinter()
        {
            // The printer is disposed at the end of each test, along with the runner and the
            // client.
            using (_printer)
            using (var runner = new ServiceRunner(Composition.BuildContainer(_settings)))
            using (var client = new HttpClient())
            {
                runner.Start();
                var scan = _settings["BaseUrl"] + "toshiba/api/scan/";

                var capabilities = await client.GetAsync(scan + "capabilities");
                Assert.Equal(HttpStatusCode.OK, capabilities.StatusCode);
                // The capabilities body is a JSON string that itself holds JSON, so it is
                // deserialized to a string and then parsed.
                var configuration = JObject.Parse(JsonConvert.DeserializeObject<string>(await capabilities.Content.ReadAsStringAsync()));
                Assert.Contains("PDF", configuration["FormatsSupported"].ToObject<string[]>());

                Assert.Equal(HttpStatusCode.OK, (await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), Ticket("PDF", "300"))).StatusCode);

                // A 1200 resolution fails validation with 412 rather than 400.
                var invalid = await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), Ticket("PDF", "1200"));
                Assert.Equal(HttpStatusCode.PreconditionFailed, invalid.StatusCode);
                var options = JObject.Parse(await invalid.Content.ReadAsStringAsync());
                // The invalid keys and the valid values are themselves JSON-encoded strings inside
                // the reply, so each is decoded a second time.
                Assert.Equal(new[] { "Resolution" }, JsonConvert.DeserializeObject<string[]>((string)options["Invalid_ScanOption_Keys"]));
                // The reply offers "200" as a valid value for the rejected key.
                Assert.Equal("200", JObject.Parse((string)options["Valid_ScanOption_Values"])["Resolution"]);

                // A JSON string that does not hold a scan configuration is rejected with 400.
                var notATicket = new StringContent(JsonConvert.SerializeObject("not a ticket"), Encoding.UTF8, "application/json");
                Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsync(scan + "validate-scanTicket?assetId=" + Guid.NewGuid(), notATicket)).StatusCode);

                // A printer that no longer answers gives no capabilities.
                _printer.Dispose();
                Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync(scan + "capabilities")).StatusCode);
                runner.Stop();
            }
        }

        [Fact]
        public async Task InitializeScan_ScansOnThePrinter_AndDeliversThePagesForTheSignedInUser()
        {
            // Two pages lie on the printer's glass, and the scan must return them in this order.
            _printer.Glass.Add(Encoding.ASCII.GetBytes("%PDF page 1"));
            _printer.Glass.Add(Encoding.ASCII.GetBytes("%PDF page 2"));
            // A unique scan directory per run, deleted once host and printer are disposed.
            _settings["TemporaryFileStoragePath"] = Path.Combine(Path.GetTempPath(), "scans-" + Guid.NewGuid().ToString("N"));
            using (_printer)
            using (var host = new SignInHost(_settings))
            using (var client = new HttpClient())
            {
                var scan = host.BaseUrl + "toshiba/api/scan/initialize-scan?assetId=" + host.AssetId;
                // Serialized here and again when posted, so the body is a JSON string holding the
                // configuration, as in Ticket.
                var configuration = JsonConvert.SerializeObject(new
                {
                    ScanAttributes = new { FileType = "PDF", Resolution = "300" }, DestinationType = "SCAN_TO_EMAIL", FileName = "scan",
                    Credentials = new { EmailAddress = "ada@example.org" }
                });
                var sessions = host.Resolve<ISessionService>();
                // The session is saved without a signed-in user.
                await sessions.SaveSessionAsync(sessions.CreateSession(host.CustomerId, host.AssetId));
                Assert.Equal(HttpStatusCode.OK, (await client.PostAsync(scan, new StringContent(JsonConvert.SerializeObject(configuration), Encoding.UTF8, "application/json"))).StatusCode);
                // With no user signed in, the scan still answers OK but nothing is uploaded.
                Assert.Empty(host.PrintData.Posted);

                await AccountingTests.SignInAsync(host, null);
                var session = await sessions.GetSessionAsync(host.AssetId);
                // The session's user gets the same address as Credentials.EmailAddress in the
                // request.
                session.User.EmailAddress = "ada@example.org";
                await sessions.SaveSessionAsync(session);

                var reply = await client.PostAsync(scan, new StringContent(JsonConvert.SerializeObject(configuration), Encoding.UTF8, "application/json"));

                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                // Exactly one upload goes to api/scanned-data, and it is made as the signed-in
                // user.
                var upload = host.PrintData.Posted.Single(p => p.Path == "api/scanned-data");
                Assert.Equal(host.Ada.Subject, upload.Caller);
                // Pages travel as base64 strings in fileStreamList.
                Assert.Equal(new[] { "%PDF page 1", "%PDF page 2" }, upload.Body["fileStreamList"].Select(page => Encoding.ASCII.GetString(Convert.FromBase64String((string)page))));
                // The scan leaves no event subscription behind on the printer.
                Assert.Empty(_printer.Subscriptions);

                var refused = JsonConvert.SerializeObject(new { ScanAttributes = new { FileType = "PDF", Resolution = "1200" }, Credentials = new { EmailAddress = "ada@example.org" } });
                // Initialize-scan refuses the same 1200 resolution with 400, where validation
                // answered 412.
                Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsync(scan, new StringContent(JsonConvert.SerializeObject(refused), Encoding.UTF8, "application/json"))).StatusCode);
            }

            Directory.Delete(_settings["TemporaryFileStoragePath"], true);
        }

        [Fact]
        public async Task AdminLogin_ThePreferredOrElseAStoredOneThatWorks_IsFoundAndTheStoredOneBecomesPreferred()
        {
            // The printer accepts only the pair service/stored as an admin login.
            _printer.AdminLogins["service"] = "stored";
            using (_printer)
            using (var host = new SignInHost(_settings))
            using (var client = new HttpClient())
            {
                // Ada's access token authorizes the calls to the print-data credentials API.
                var token = (await host.Resolve<ISppAuthenticationService>()
                    .AuthenticateUserCredentialsAsync(new SppCredentials { Username = "ada", Password = "analytical" }, host.CustomerId, host.AssetId)).AccessToken;
                var credentials = host.Settings["PrintDataServiceAddress"] + $"api/printers/{host.AssetId}/credentials";
                // Two credentials are stored: "old" with a password the printer rejects, and
                // "current" with the one it accepts.
                foreach (var stored in new[] { new { id = "old", username = "admin", passwords = new[] { "retired" } }, new { id = "current", username = "service", passwords = new[] { "stored" } } })
                {
                    var post = new HttpRequestMessage(HttpMethod.Post, credentials) { Content = new StringContent(JsonConvert.SerializeObject(stored), Encoding.UTF8, "application/json") };
                    post.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    (await client.SendAsync(post)).EnsureSuccessStatusCode();
                }

                // Identify turns the lookup's out parameters and its result into one tuple, so
                // each case fits in a single assertion.
                var management = host.Resolve<IToshibaCredentialManagement>();
                (bool Found, string User, string Password) Identify(string user, string password) => (management.IdentifyValidAdminCredentialAsync(out var foundPassword, out var foundUser,
                    new ToshibaCredentials { Username = user, Password = password, DeviceIpAddress = "127.0.0.1", CustomerId = host.CustomerId, DeviceId = host.AssetId }), foundUser, foundPassword);

                // Task.Run keeps the test's thread free while the synchronous lookup calls the
                // in-process services.
                Assert.Equal((true, "service", "stored"), await Task.Run(() => Identify("service", "stored")));
                // A wrong given login falls back to the stored credentials, and "current" is the
                // one that works.
                Assert.Equal((true, "service", "stored"), await Task.Run(() => Identify("admin", "wrong")));
                var get = new HttpRequestMessage(HttpMethod.Get, credentials);
                get.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                // The credential that worked is now first in the stored list.
                Assert.Equal("current", (string)JObject.Parse(await (await client.SendAsync(get)).Content.ReadAsStringAsync())["printerCredentials"][0]["id"]);

                _printer.AdminLogins.Clear();
                // Once the printer accepts no login at all, nothing is found.
                Assert.False((await Task.Run(() => Identify("service", "stored"))).Found);
            }
        }

        [Fact]
        public async Task CardRead_PointsTheBrowserAtTheCard_AndASecondReadLogsTheUserOut()
        {
            // This test builds its own container, so the printer is registered under a fresh asset
            // id.
            var assetId = Guid.NewGuid();
            _printer.AdminLogins["admin"] = "secret";
            // The browser URL ends in an empty cardId, so the card id in use can be read from its
            // end.
            _printer.EwbUrl = "http://127.0.0.1/toshiba/card?workflow=Card&cardId=";
            using (_printer)
            using (var cloud = new CloudServicesServer($"http://127.0.0.1:{TestHost.FreePort()}/"))
            using (var client = new HttpClient())
            {
                cloud.Start();
                // The printer and its admin login are registered with the cloud secure printers
                // service under the configured client customer.
                var printer = new { CustomerId = _settings["ClientCustomerId"], AssetId = assetId, AdminCredentials = new { Username = "admin", Passwords = new[] { "secret" } } };
                await client.PostAsync($"{cloud.Address}SecurePrinterService/Customers/{printer.CustomerId}/SecurePrinters",
                    new StringContent(JsonConvert.SerializeObject(printer), Encoding.UTF8, "application/json"));
                // Set before BuildContainer reads the settings.
                _settings["SecurePrintersServiceAddress"] = cloud.Address + "SecurePrinterService";
                using (var container = Composition.BuildContainer(_settings))
                using (var runner = new ServiceRunner(container))
                {
                    runner.Start();
                    var sessions = container.Resolve<ISessionService>();
                    // A session for the asset with no user in it yet.
                    await sessions.SaveSessionAsync(sessions.CreateSession(Guid.NewGuid(), assetId));
                    var receiver = _settings["ToshibaEventServiceAddress"] + "EventReceiver?assetId=";

                    // A read for an unknown asset and a read of "0451?" come first; the wait below
                    // only requires that the browser ends up at card 0452.
                    _printer.ReadCard(receiver + Guid.NewGuid(), "0451");
                    _printer.ReadCard(receiver + assetId, "0451?");
                    _printer.ReadCard(receiver + assetId, "0452");
                    // Until polls for up to about ten seconds, since card events are handled
                    // asynchronously.
                    Assert.True(await Until(() => _printer.EwbUrl.EndsWith("cardId=0452")));

                    var session = ToshibaSession.Convert(await sessions.GetSessionAsync(assetId));
                    session.User.AccessToken = new AccessToken { AccessToken = "user-token" };
                    // The session is made to look signed in and unlocked, so the next read of the
                    // same card counts as a second one.
                    session.IsUnlocked = true;
                    await sessions.SaveSessionAsync(session);
                    _printer.ReadCard(receiver + assetId, "0452");
                    // The second read logs the user out on the printer once and clears the
                    // session's access token.
                    Assert.True(await Until(() => _printer.MdsLogouts == 1));
                    Assert.Null((await sessions.GetSessionAsync(assetId)).User.AccessToken);
                    runner.Stop();
                }
            }
        }

        [Fact]
        public async Task JobLog_IsPostedAsATransactionOfTheSignedInUser()
        {
            using (_printer)
            using (var host = new SignInHost(_settings))
            {
                await AccountingTests.SignInAsync(host, null);
                // One copy entry with two monochrome pages, sent as a job-log event for the
                // signed-in asset.
                _printer.SendJobLog(_settings["ToshibaEventServiceAddress"] + "EventReceiver?assetId=" + host.AssetId, "Print", new jobLogType
                {
                    CopyLog = new copyLogType
                    {
                        CopyLogEntry = new[]
                        {
                            new copyLogEntryType
                            {
                                Id = 7, RegisteredTime = DateTime.UtcNow, BasicInfo = new basicInfoType(), OriginalPages = 2, PrintedPages = 2, Sets = 1, TotalPapers = 2,
                                ColorMode = new[] { "Monochrome" }, DuplexMode = new[] { "Simplex" }, PaperType = new[] { "Plain" }, PaperSize = new[] { "A4" }
                            }
                        }
                    }
                });

                // Waits until exactly one transaction has been posted.
                Assert.True(await Until(() => host.PrintData.Posted.Count == 1));
                Assert.True(host.PrintData.Posted.TryPeek(out var transaction));
                // The entry is posted as a copy transaction by the signed-in user.
                Assert.Equal(("api/transactions/copy", host.Ada.Subject), (transaction.Path, transaction.Caller));
                // Both pages count as black and white because the entry's color mode is
                // Monochrome.
                Assert.Equal((2, 2), ((int)transaction.Body["counts"]["pages"], (int)transaction.Body["counts"]["pagesBW"]));
            }
        }

        /// <summary>
        /// Waits without blocking the test's thread, which the services called in-process may need.
        /// </summary>
        private static async Task<bool> Until(Func<bool> condition)
        {
            // Up to 100 tries, 100 ms apart, about ten seconds in all; the condition is checked
            // once more on return so a late success still counts.
            for (var tries = 0; tries < 100 && !condition(); tries++)
                await Task.Delay(100);
            return condition();
        }

        private static HttpContent Ticket(string fileType, string resolution)
        {
            // The configuration is serialized twice, so the body is a JSON string holding the
            // ticket.
            var configuration = JsonConvert.SerializeObject(new { ScanAttributes = new { FileType = fileType, Resolution = resolution } });
            return new StringContent(JsonConvert.SerializeObject(configuration), Encoding.UTF8, "application/json");
        }
    }
}
