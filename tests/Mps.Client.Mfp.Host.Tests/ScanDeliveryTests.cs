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
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using netDumbster.smtp;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class ScanDeliveryTests : IDisposable
    {
        private readonly Guid _customerId = Guid.NewGuid();
        private readonly Guid _assetId = Guid.NewGuid();
        private readonly NameValueCollection _settings = TestHost.Settings();
        private readonly string _scans = Path.Combine(Path.GetTempPath(), "scans-" + Guid.NewGuid().ToString("N"));

        public ScanDeliveryTests()
        {
            _settings["TemporaryFileStoragePath"] = _scans;
        }

        public void Dispose()
        {
            if (Directory.Exists(_scans))
                Directory.Delete(_scans, true);
        }

        [Fact]
        public async Task StreamedScan_IsKeptEncryptedUntilItsJobIsCleanedUp()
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
                await upload.LoadIntoBufferAsync();

                var result = await streaming.StreamMultipartToEncryptedStorageAsync(upload, _assetId, _customerId);

                var path = Assert.Single(result.EncryptedFilePaths);
                Assert.StartsWith(Path.Combine(_scans, _customerId.ToString("N"), result.JobId), path);
                Assert.EndsWith(".pdf.enc", path);
                Assert.DoesNotContain("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(path)));
                using (var reader = new StreamReader(await storage.OpenReadAsync(path, _customerId)))
                    Assert.Equal("%PDF-1.4 page one", await reader.ReadToEndAsync());

                storage.CleanupJob(result.JobId, _customerId);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public async Task CleanupOldFiles_DeletesTheJobsOlderThanTheAgeOnly()
        {
            using (var container = Composition.BuildContainer(_settings))
            {
                var storage = container.Resolve<ITemporaryFileStorageService>();
                var old = await storage.SaveStreamAsync(new MemoryStream(new byte[] { 1 }), "old", ".pdf", _customerId, _assetId);
                var recent = await storage.SaveStreamAsync(new MemoryStream(new byte[] { 2 }), "recent", ".pdf", _customerId, _assetId);
                Directory.SetLastWriteTimeUtc(Path.GetDirectoryName(old), DateTime.UtcNow.AddHours(-2));

                storage.CleanupOldFiles(TimeSpan.FromHours(1));

                Assert.False(Directory.Exists(Path.GetDirectoryName(old)));
                Assert.True(File.Exists(recent));
            }
        }

        [Fact]
        public async Task ExcessFileSize_IsMailedToTheUserThroughTheCustomersSmtpServer()
        {
            using (var smtp = SimpleSmtpServer.Start(TestHost.FreePort()))
            using (await Cloud(_settings, _customerId,
                $"{{\"IMFPSettings\":{{\"ScanToEmailSettings\":{{\"SmtpServer\":\"127.0.0.1\",\"SmtpPort\":{smtp.Configuration.Port},\"FromAddress\":\"scans@example.com\"}}}}}}"))
            {
                using (var container = Composition.BuildContainer(_settings))
                {
                    await container.Resolve<INotificationEmailHandler>().NotifyUserOnExcessFileSizeAsync(_customerId, _assetId, "user@example.com", null);
                }

                var mail = Assert.Single(smtp.ReceivedEmail);
                Assert.Equal("scans@example.com", mail.FromAddress.Address);
                Assert.Equal("user@example.com", mail.ToAddresses.Single().Address);
                Assert.Contains(_assetId.ToString(), mail.MessageParts[0].BodyData);
            }
        }

        /// <summary>
        /// The cloud services' stand-in at the address of the settings, holding the customer's settings.
        /// </summary>
        private static async Task<CloudServicesServer> Cloud(NameValueCollection settings, Guid customerId, string customerSettings)
        {
            var address = settings["SecureReleaseSettingsServiceAddress"];
            var cloud = new CloudServicesServer(address.Substring(0, address.LastIndexOf("SecureReleaseSettingsService")));
            cloud.Start();
            using (var client = new HttpClient())
                (await client.PostAsync($"{address}/Customers/{customerId}/CustomerSettings", new StringContent(customerSettings, Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
            return cloud;
        }
    }
}
