/*
 * Tests scan delivery from the device's upload down to the print-data service, and the pieces that
 * delivery relies on. The end-to-end tests start a full SignInHost, get a user token by card
 * sign-in and post scans to the scanned-data route, either as a multipart stream or as legacy JSON
 * with base64 pages. They then read back what the print-data service recorded and check that the
 * job folders on disk return to how they were. The other tests build the container directly from
 * this instance's settings to exercise the streaming helper, the encrypted temporary storage with
 * its age-based cleanup, and the excess-file-size mail sent through a local SMTP server. Cloud
 * seeds the customer's settings before any of the code under test reads them.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Autofac;
using CloudServices;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using netDumbster.smtp;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own ids and scan folder,
    /// and Dispose removes that folder afterwards.
    /// </summary>
    public class ScanDeliveryTests : IDisposable
    {
        /// <summary>
        /// Used only by the tests that build the container from _settings; the end-to-end tests use
        /// the ids of their SignInHost.
        /// </summary>
        private readonly Guid _customerId = Guid.NewGuid();
        private readonly Guid _assetId = Guid.NewGuid();
        /// <summary>
        /// A private settings collection for the container-level tests; SignInHost builds its own
        /// from TestHost, so this folder override does not reach it.
        /// </summary>
        private readonly NameValueCollection _settings = TestHost.Settings();
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each instance has a distinct
        /// folder name under the system temp path.
        /// </summary>
        private readonly string _scans = Path.Combine(Path.GetTempPath(), "scans-" + Guid.NewGuid().ToString("N"));

        public ScanDeliveryTests()
        {
            // Points the temporary storage service at this folder, so everything the container
            // tests write lands where Dispose will delete it.
            _settings["TemporaryFileStoragePath"] = _scans;
        }

        public void Dispose()
        {
            // Tests that never write leave no folder, so existence is checked before the recursive
            // delete.
            if (Directory.Exists(_scans))
                Directory.Delete(_scans, true);
        }

        [Fact]
        public async Task RicohScan_StreamedAndLegacy_ReachesThePrintDataServiceAsTheUsersScanOfTheAsset()
        {
            // The cloud server is seeded with empty customer settings "{}", which is enough for
            // scan delivery; it is disposed before the host.
            using (var host = new SignInHost())
            using (await Cloud(host.Settings, host.CustomerId, "{}"))
            using (var client = new HttpClient())
            {
                // The card sign-in token goes inside the scan metadata, and the delivery is
                // checked to run as this user.
                var token = await UserToken(host);
                // A snapshot taken before any upload; a delivered or failed job must leave exactly
                // this set of folders behind.
                var jobs = JobFolders(host);

                var streamed = await client.SendAsync(ScanUpload(host, host.AssetId, Multipart(Metadata(token), "%PDF-1.4 streamed page")));
                // Accepted only means the device has been answered, and delivery continues after
                // the reply, hence the polling below.
                Assert.Equal(HttpStatusCode.Accepted, streamed.StatusCode);
                // Waits up to about ten seconds until one post is recorded and the job's folder
                // has been removed again.
                await Eventually(() => host.PrintData.Posted.Count == 1 && JobFolders(host).SequenceEqual(jobs));

                var metadata = Metadata(token);
                // The legacy body is the same metadata with its final "}" dropped, the fileFormat
                // and base64 fileStreamList members appended, and the brace restored, so the JSON
                // stays one valid object.
                var legacy = await client.SendAsync(ScanUpload(host, host.AssetId, new StringContent(
                    metadata.Substring(0, metadata.Length - 1) + ",\"fileFormat\":\"pdf\",\"fileStreamList\":[\"" + Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 legacy page")) + "\"]}",
                    Encoding.UTF8, "application/json")));
                Assert.Equal(HttpStatusCode.Accepted, legacy.StatusCode);

                var uploads = host.PrintData.Posted.ToArray();
                // Each recorded body carries its page base64-encoded in fileStreamList[0];
                // decoding gives back the sent text, and the order is streamed first, legacy
                // second.
                Assert.Equal(new[] { "%PDF-1.4 streamed page", "%PDF-1.4 legacy page" },
                    uploads.Select(upload => Encoding.ASCII.GetString(Convert.FromBase64String((string)upload.Body["fileStreamList"][0]))));
                // Both deliveries must use the same route with the asset id in the query, run as
                // the user's subject, and be addressed to the user's email.
                foreach (var upload in uploads)
                {
                    Assert.Equal("api/scanned-data", upload.Path);
                    Assert.Contains("assetId=" + host.AssetId, upload.Query);
                    Assert.Equal(host.Ada.Subject, upload.Caller);
                    Assert.Equal(host.Ada.Email, (string)upload.Body["emailData"]["toAddress"]);
                }
            }
        }

        [Fact]
        public async Task RicohScan_BrokenEmptyOrRefusedUploads_LeaveNoTemporaryFiles()
        {
            using (var host = new SignInHost())
            using (await Cloud(host.Settings, host.CustomerId, "{}"))
            using (var client = new HttpClient())
            {
                var token = await UserToken(host);
                var jobs = JobFolders(host);
                // Sets the multipart content type with boundary "scan" on a plain string body, so
                // malformed multipart bodies can be sent that MultipartFormDataContent would never
                // produce.
                HttpContent Raw(string body)
                {
                    var content = new StringContent(body);
                    content.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data; boundary=scan");
                    return content;
                }

                // An empty body, a body cut off before its end, a scan without its metadata: refused, their files removed.
                foreach (var broken in new[] { Raw(""), Raw("--scan\r\nContent-Type: application/pdf\r\n\r\n%PDF-1.4 cut"), Multipart(null, "%PDF-1.4 page") })
                    Assert.Equal(HttpStatusCode.InternalServerError, (await client.SendAsync(ScanUpload(host, host.AssetId, broken))).StatusCode);
                // Checked straight away without polling: these failures must not leave a job
                // folder behind.
                Assert.Equal(jobs, JobFolders(host));

                // A legacy scan without an asset is refused.
                var noAsset = new StringContent("{\"fileStreamList\":[\"JVBERg==\"]}", Encoding.UTF8, "application/json");
                // The bearer value carries the asset id, so Guid.Empty stands for an upload
                // without an asset; this one is answered with BadRequest rather than a server
                // error.
                Assert.Equal(HttpStatusCode.BadRequest, (await client.SendAsync(ScanUpload(host, Guid.Empty, noAsset))).StatusCode);

                // The print-data service refuses a scan with a forged token: the device was answered, the files are removed all the same.
                var refused = await client.SendAsync(ScanUpload(host, host.AssetId, Multipart(Metadata("forged"), "%PDF-1.4 page")));
                // The forged token is only rejected later, during delivery, so the device still
                // gets Accepted.
                Assert.Equal(HttpStatusCode.Accepted, refused.StatusCode);
                // Polls until the job folder is removed, and then checks that nothing reached the
                // print-data service.
                await Eventually(() => JobFolders(host).SequenceEqual(jobs));
                Assert.Empty(host.PrintData.Posted);
            }
        }

        /// <summary>
        /// Resolves the authentication service in its own lifetime scope, which is disposed once
        /// the card sign-in returns its access token.
        /// </summary>
        private static async Task<string> UserToken(SignInHost host)
        {
            using (var scope = host.Container.BeginLifetimeScope())
                return (await scope.Resolve<ISppAuthenticationService>().AuthenticateCardAsync(new SppCredentials { CardId = host.Ada.CardId }, host.CustomerId, host.AssetId)).AccessToken;
        }

        /// <summary>
        /// The scan's metadata as the device sends it: to the user's own address, which the upload fills in.
        /// </summary>
        private static string Metadata(string token)
        {
            // The token is placed into the JSON text as it stands. The closing "}}}}" of the
            // interpolated string yields "}}", which ends both Credentials and the root object, so
            // the last character is the "}" the legacy test strips.
            return "{\"DestinationType\":\"SCAN_TO_EMAIL\",\"EmailAttributes\":{\"subject\":\"Scan\"},\"FileName\":\"scan\",\"ScanAttributes\":{\"FileType\":\"PDF\"}," +
                $"\"AccessToken\":{{\"AccessToken\":\"{token}\"}},\"Credentials\":{{\"EmailAddress\":\"ada@example.org\"}}}}";
        }

        /// <summary>
        /// A null metadata leaves out the MetadataFile part, which gives the scan-without-metadata
        /// case; the page always goes as a PDF part named "file".
        /// </summary>
        private static HttpContent Multipart(string metadata, string page)
        {
            var content = new MultipartFormDataContent();
            if (metadata != null)
                content.Add(new StringContent(metadata, Encoding.UTF8, "application/json"), "MetadataFile");
            content.Add(new ByteArrayContent(Encoding.ASCII.GetBytes(page)) { Headers = { ContentType = new MediaTypeHeaderValue("application/pdf") } }, "file", "scan.pdf");
            return content;
        }

        /// <summary>
        /// The bearer value is the asset id, not the user's token, which travels inside the
        /// metadata instead.
        /// </summary>
        private static HttpRequestMessage ScanUpload(SignInHost host, Guid assetId, HttpContent content)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "ricoh/api/scanned-data") { Content = content };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", assetId.ToString());
            return request;
        }

        private static string[] JobFolders(SignInHost host)
        {
            var customer = Path.Combine(host.Settings["TemporaryFileStoragePath"], host.CustomerId.ToString("N"));
            // Customer folders are named by the customer id in "N" format; when none exists yet an
            // empty array is returned, so snapshots taken before the first upload still compare.
            return Directory.Exists(customer) ? Directory.GetDirectories(customer) : new string[0];
        }

        private static async Task Eventually(Func<bool> condition)
        {
            // Up to 100 checks 100 ms apart, about ten seconds in all; the final assertion checks
            // once more, so a condition that turns true late still passes.
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(100);
            Assert.True(condition());
        }

        [Fact]
        public async Task StreamedScan_IsKeptEncryptedInTheCustomersJobFolder()
        {
            using (var container = Composition.BuildContainer(_settings))
            {
                var streaming = container.Resolve<IMultipartScanFileStreamingHelper>();
                var storage = container.Resolve<ITemporaryFileStorageService>();
                var upload = new MultipartFormDataContent
                {
                    { new StringContent("{\"FileName\":\"scan\",\"ScanAttributes\":{\"FileType\":\"PDF\"}}", Encoding.UTF8, "application/json"), "MetadataFile" },
                    { new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4 page one")) { Headers = { ContentType = new MediaTypeHeaderValue("application/pdf") } }, "file", "scan.pdf" }
                };
                // Buffers the content so that the whole multipart body is ready before the helper
                // reads it.
                await upload.LoadIntoBufferAsync();

                var result = await streaming.StreamMultipartToEncryptedStorageAsync(upload, _assetId, _customerId);

                var path = Assert.Single(result.EncryptedFilePaths);
                // The encrypted file must sit under the scan folder, then the customer folder,
                // then the job id that the helper returned.
                Assert.StartsWith(Path.Combine(_scans, _customerId.ToString("N"), result.JobId), path);
                Assert.EndsWith(".pdf.enc", path);
                // The raw file bytes must not contain the plain PDF marker, while OpenReadAsync
                // with the same customer id gives the original text back.
                Assert.DoesNotContain("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(path)));
                using (var reader = new StreamReader(await storage.OpenReadAsync(path, _customerId)))
                    Assert.Equal("%PDF-1.4 page one", await reader.ReadToEndAsync());
            }
        }

        [Fact]
        public async Task CleanupOldFiles_DeletesTheJobsOlderThanTheAgeOnly()
        {
            using (var container = Composition.BuildContainer(_settings))
            {
                var storage = container.Resolve<ITemporaryFileStorageService>();
                // Each save creates its own job directory; only the first is aged afterwards.
                var old = await storage.SaveStreamAsync(new MemoryStream(new byte[] { 1 }), "old", ".pdf", _customerId, _assetId);
                var recent = await storage.SaveStreamAsync(new MemoryStream(new byte[] { 2 }), "recent", ".pdf", _customerId, _assetId);
                // Moves the old job's directory last-write time two hours back, past the one-hour
                // limit given below, while the recent job stays fresh.
                Directory.SetLastWriteTimeUtc(Path.GetDirectoryName(old), DateTime.UtcNow.AddHours(-2));

                storage.CleanupOldFiles(TimeSpan.FromHours(1));

                // The whole job directory of the old file goes, while the recent file remains.
                Assert.False(Directory.Exists(Path.GetDirectoryName(old)));
                Assert.True(File.Exists(recent));
            }
        }

        [Fact]
        public async Task ExcessFileSize_IsMailedToTheUserThroughTheCustomersSmtpServer()
        {
            // The SMTP server listens on a free port, and the customer's ScanToEmailSettings point
            // the program at that port on 127.0.0.1.
            using (var smtp = SimpleSmtpServer.Start(TestHost.FreePort()))
            using (await Cloud(_settings, _customerId,
                $"{{\"IMFPSettings\":{{\"ScanToEmailSettings\":{{\"SmtpServer\":\"127.0.0.1\",\"SmtpPort\":{smtp.Configuration.Port},\"FromAddress\":\"scans@example.com\"}}}}}}"))
            {
                // The container is disposed before the mailbox is read, so the mail must already
                // have been sent by the time the call returns.
                using (var container = Composition.BuildContainer(_settings))
                {
                    await container.Resolve<INotificationEmailHandler>().NotifyUserOnExcessFileSizeAsync(_customerId, _assetId, "user@example.com", null);
                }

                var mail = Assert.Single(smtp.ReceivedEmail);
                Assert.Equal("scans@example.com", mail.FromAddress.Address);
                Assert.Equal("user@example.com", mail.ToAddresses.Single().Address);
                // The asset id has to appear in the body of the first message part.
                Assert.Contains(_assetId.ToString(), mail.MessageParts[0].BodyData);
            }
        }

        /// <summary>
        /// The cloud services' stand-in at the address of the settings, holding the customer's settings.
        /// </summary>
        private static async Task<CloudServicesServer> Cloud(NameValueCollection settings, Guid customerId, string customerSettings)
        {
            var address = settings["SecureReleaseSettingsServiceAddress"];
            // The service root is the configured address up to the "SecureReleaseSettingsService"
            // segment; for example, "X/SecureReleaseSettingsService" gives "X/". Without that
            // segment, LastIndexOf returns -1 and Substring throws.
            var cloud = new CloudServicesServer(address.Substring(0, address.LastIndexOf("SecureReleaseSettingsService")));
            cloud.Start();
            using (var client = new HttpClient())
                (await client.PostAsync($"{address}/Customers/{customerId}/CustomerSettings", new StringContent(customerSettings, Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
            return cloud;
        }
    }
}
