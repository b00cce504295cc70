/*
 * Checks the program's clients of the print-data, settings and deployment services against servers
 * that SignInHost runs. A typical test signs the card user in and seeds data by sending requests
 * straight to the print-data address, as a driver or the cloud would. It then calls the program's
 * resolved services and checks both their results and the requests the print-data service
 * recorded. The certificate test works only on a local folder and a freshly built container.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Autofac;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Mps.SecureReleaseSettingsService;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.Rest;
using Flurl.Http;
using Microsoft.Rest;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using mps.client.mfp.deployment.common.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class PrintDataTests
    {
        [Fact]
        public async Task Jobs_SentForTheUser_AreListedWithDefaultFinishingAndDeleted()
        {
            // Services resolved from the lifetime scope are disposed with it, before the host.
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                var token = await SignInAsync(host, scope);
                // The first job gives only a name; the second gives finishing options.
                var plain = await Send(host, token.AccessToken, HttpMethod.Post, "api/jobs", new { name = "plain" });
                await Send(host, token.AccessToken, HttpMethod.Post, "api/jobs", new { submittedOptions = new { finishing = new { copies = 3, duplex = "ShortEdge", mono = true } } });
                var jobs = scope.Resolve<ISppJobsService>();

                var listed = (await jobs.GetJobsAsync(token, host.AssetId, 10)).Items;
                Assert.Equal(2, listed.Count);
                // The first-posted job is listed first and gets defaults for its missing
                // finishing: 1 copy, LongEdge, colour.
                Assert.Equal((1, "LongEdge", false), (listed[0].SubmittedOptions.Finishing.Copies, listed[0].SubmittedOptions.Finishing.Duplex, listed[0].SubmittedOptions.Finishing.Mono));
                Assert.Equal(3, listed[1].SubmittedOptions.Finishing.Copies);

                // The id comes from the JSON the print-data service returned when the job was
                // posted.
                await jobs.DeleteJobByIdAsync(token, (Guid)plain["id"]);
                Assert.Single((await jobs.GetAllJobsAsync(token, host.AssetId)).Items);
                // The service's 401 reaches the caller as an HttpOperationException, whose
                // response holds the status.
                var refused = await Assert.ThrowsAsync<HttpOperationException>(() => jobs.GetJobsAsync(new AccessToken { AccessToken = "not-a-token" }, host.AssetId, 10));
                Assert.Equal(HttpStatusCode.Unauthorized, refused.Response.StatusCode);
            }
        }

        [Fact]
        public async Task Jobs_AreReleasedWithTheCustomersPullPrintSetting_AndNotReleasedWhileTheSettingCannotBeRead()
        {
            // Hosts the secure release settings service on a free port; the host below is pointed
            // at it.
            using (var cloud = new CloudServices.CloudServicesServer($"http://127.0.0.1:{TestHost.FreePort()}/"))
            {
                cloud.Start();
                using (var host = new SignInHost(new NameValueCollection { ["SecureReleaseSettingsServiceAddress"] = cloud.Address + "SecureReleaseSettingsService" }))
                using (var scope = host.Container.BeginLifetimeScope())
                {
                    var token = await SignInAsync(host, scope);
                    var job = (Guid)(await Send(host, token.AccessToken, HttpMethod.Post, "api/jobs", new { name = "report" }))["id"];
                    var jobs = scope.Resolve<ISppJobsService>();
                    var request = new ReleaseJobsRequest { AssetId = host.AssetId, JobIds = new List<Guid> { job } };

                    // The customer has no settings in the cloud yet: the release fails before it reaches the print-data service.
                    await Assert.ThrowsAsync<FlurlHttpException>(() => jobs.ReleaseJobsAsync(token, request, "Ricoh"));
                    // The failed release never reached the print-data service's release path.
                    Assert.DoesNotContain(host.PrintData.Posted, p => p.Path.StartsWith("api/jobs/release"));

                    // Enabling pull print through the program's own settings client makes the same
                    // request succeed next time.
                    await scope.Resolve<Mps.Client.Mfp.Service.Commons.Implementation.SppSecureReleaseSettingsClient>().UpdateIMFPSettings(host.CustomerId, new IMFPSettings { EnablePullPrint = true });
                    var released = await jobs.ReleaseJobsAsync(token, request, "Ricoh");

                    Assert.Equal(JobReleaseStatus.Success, released.Jobs.Single().ReleaseStatus);
                    // Exactly one release post; it carries the user's subject, isDownload true and
                    // the asset id.
                    var posted = host.PrintData.Posted.Single(p => p.Path == "api/jobs/release");
                    Assert.Equal((host.Ada.Subject, true, host.AssetId), (posted.Caller, (bool)posted.Body["isDownload"], (Guid)posted.Body["assetId"]));
                    // A released job is no longer listed for the asset.
                    Assert.Empty((await jobs.GetAllJobsAsync(token, host.AssetId)).Items);
                }
            }
        }

        [Fact]
        public async Task Transactions_CopyAndScan_AreRecordedForTheSignedInUser()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                var token = await SignInAsync(host, scope);
                var jobs = scope.Resolve<ISppJobsService>();
                await jobs.TransactCopyJobAsync(token, new CopyTransaction { AssetId = host.AssetId, PaperSize = "A4", Counts = new DocumentTransactionCounts { Copies = 2, Pages = 4 } });
                await jobs.TransactScanJobAsync(token, new ScanTransaction { AssetId = host.AssetId, Counts = new DocumentTransactionCounts { Pages = 1 } });

                var posted = host.PrintData.Posted.ToList();
                // The posts are recorded in call order, copy first.
                Assert.Equal(new[] { "api/transactions/copy", "api/transactions/scan" }, posted.Select(p => p.Path));
                Assert.All(posted, p => Assert.Equal(host.Ada.Subject, p.Caller));
                Assert.Equal(4, (int)posted[0].Body["counts"]["pages"]);
                Assert.Equal("A4", (string)posted[0].Body["paperSize"]);
            }
        }

        [Fact]
        public async Task PrinterCredentials_AreReadAndThePreferredOneComesFirst_ProvisioningIsReported()
        {
            using (var host = new SignInHost())
            {
                // A service token issued for the customer, not a user token, is used to seed
                // printer credentials.
                var serviceToken = await host.Resolve<ElteLix.Mps.Client.Mfp.Interfaces.IServiceClientTokenProvider>().GetTokenAsync(host.CustomerId);
                await Send(host, serviceToken, HttpMethod.Post, $"api/printers/{host.AssetId}/credentials", new { id = "first", username = "admin", passwords = new[] { "one" }, manufacturer = "HP" });
                await Send(host, serviceToken, HttpMethod.Post, $"api/printers/{host.AssetId}/credentials", new { id = "second", username = "service", passwords = new[] { "two", "three" }, manufacturer = "HP" });
                var deployment = host.Resolve<ISppDeploymentService>();
                // The deployment service also implements IGlobalSettingsClient; the cast throws
                // InvalidCastException if it doesn't.
                var settings = (IGlobalSettingsClient)deployment;

                // Credentials are keyed by id and then by username, mapping to that user's
                // password list.
                Assert.Equal(new List<string> { "two", "three" }, settings.GetDeviceCredentials(host.CustomerId, host.AssetId, "HP")["second"]["service"]);
                settings.SetPreferredDeviceCredential(host.CustomerId, host.AssetId, "second");
                // After "second" is made preferred it comes first, though it was posted after
                // "first".
                Assert.Equal("second", deployment.GetPrinterCredentials(host.CustomerId, host.AssetId, "HP").PrinterCredentials[0].Id);

                deployment.SecurePrinterProvisioningInstalledResponse(new InstallResponse { Result = new Result { HttpStatusCode = HttpStatusCode.OK } });
                var installed = host.PrintData.Posted.Single(p => p.Path == "api/secure-printer-provisioning/installed");
                // The installed report is posted under the configured client id, not a user
                // subject, with the status given as 200.
                Assert.Equal((host.Settings["ClientId"], 200), (installed.Caller, (int)installed.Body["result"]["httpStatusCode"]));
            }
        }

        [Fact]
        public async Task CostAndAllowedCounts_AreReadFromTheService()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                // The print-data service formats costs with this pattern, so 2.5 becomes "2.50
                // EUR".
                host.PrintData.CostFormat = "{0:0.00} EUR";
                Assert.Equal("2.50 EUR", await host.Resolve<ISppCostPresentationService>().GetCostPresentationAsync(host.CustomerId, 2.5));

                var token = await SignInAsync(host, scope);
                var billing = host.Resolve<IUserBillingService>();
                // Before any counts are stored, reading them throws.
                await Assert.ThrowsAsync<HttpOperationException>(() => billing.GetCopyCountAsync(token.AccessToken));
                // Only the Color value of 7 is read back below.
                var counts = new { copyCount = new { a4 = new { simplex = new { Color = 7, Mono = -1 } } } };
                await Send(host, token.AccessToken, HttpMethod.Put, "api/users/me/copy-count", counts);
                Assert.Equal(7, (await billing.GetCopyCountAsync(token.AccessToken))["copyCount"]["a4"]["simplex"]["Color"]);
            }
        }

        [Fact]
        public async Task ScannedData_IsUploadedForTheUser_WithTheEmailAddressAsTheDefaultRecipient()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                var token = await SignInAsync(host, scope);
                var scan = new ScannedResponse
                {
                    destinationType = DestinationType.SCAN_TO_EMAIL, fileFormat = "pdf", fileName = "scan.pdf",
                    emailData = new EmailAttributes { subject = "Scan" }, fileStreamList = new List<string> { Convert.ToBase64String(Encoding.UTF8.GetBytes("%PDF")) }
                };

                // The last argument is the default recipient, which the upload carries as
                // emailData.toAddress.
                var response = await scope.Resolve<IScannedDataService>().ProcessScannedData(scan, host.AssetId, token.AccessToken, "ada@example.org");

                Assert.Equal(HttpStatusCode.OK, response.ResponseStatus);
                var upload = host.PrintData.Posted.Single(p => p.Path == "api/scanned-data");
                // The asset id travels in the query string, and the caller is the signed-in user's
                // subject.
                Assert.Equal((host.Ada.Subject, $"?assetId={host.AssetId}"), (upload.Caller, upload.Query));
                Assert.Equal("ada@example.org", (string)upload.Body["emailData"]["toAddress"]);
                // An invalid token shows up as a 401 status in the result rather than as an
                // exception.
                Assert.Equal(HttpStatusCode.Unauthorized, (await scope.Resolve<IScannedDataService>().ProcessScannedData(scan, host.AssetId, "not-a-token", null)).ResponseStatus);

                // Pages waiting in encrypted temporary files (under the customer's key) are read back in the clear.
                var storage = scope.Resolve<ITemporaryFileStorageService>();
                // Saved under the customer's key, so the file on disk must not hold the plain
                // text.
                var file = await storage.SaveStreamAsync(new MemoryStream(Encoding.UTF8.GetBytes("%PDF-2")), "job-1", ".pdf", host.CustomerId, host.AssetId);
                Assert.DoesNotContain("%PDF-2", File.ReadAllText(file));
                await scope.Resolve<IScannedDataService>().ProcessScannedDataWithFiles(scan, host.AssetId, new List<string> { file }, token.AccessToken, "ada@example.org");
                var pages = host.PrintData.Posted.Last(p => p.Path == "api/scanned-data").Body["fileStreamList"];
                // The uploaded page decodes back to the original plain text.
                Assert.Equal("%PDF-2", Encoding.UTF8.GetString(Convert.FromBase64String((string)pages.Single())));
                // Removes the customer's temporary files for job-1.
                storage.CleanupJob("job-1", host.CustomerId);
            }
        }

        [Fact]
        public void CertificatesFolder_AFileThatIsNoCertificate_IsSkipped_AndTheCertificateBesideItIsRead()
        {
            byte[] raw;
            // The certificate comes from a resource embedded in the device assembly; only its raw
            // DER bytes are kept.
            using (var pfx = typeof(DeviceStandIn.AccountingPrinter).Assembly.GetManifestResourceStream("DeviceStandIn.printer.pfx"))
            using (var bytes = new MemoryStream())
            {
                pfx.CopyTo(bytes);
                raw = new X509Certificate2(bytes.ToArray(), "").RawData;
            }
            // Writes a real certificate and a plain text file into the certificates folder under
            // app data.
            var folder = AppDataLocator.GetFile(Vendor.LogCentral, "Certificates");
            Directory.CreateDirectory(folder);
            string certificate = Path.Combine(folder, "printer.cer"), notACertificate = Path.Combine(folder, "readme.txt");
            File.WriteAllBytes(certificate, raw);
            File.WriteAllText(notACertificate, "not a certificate");
            try
            {
                // A freshly built container reads the folder, and exactly one certificate, with
                // matching bytes, must come back.
                using (var container = Mps.Client.Mfp.Host.Composition.BuildContainer(TestHost.Settings()))
                    Assert.Equal(raw, Assert.Single(container.Resolve<ICertificateProvider>().GetCertificatesFromDisk()).RawData);
            }
            finally
            {
                // Deletes both files even when the assertion fails; the folder itself stays.
                File.Delete(certificate);
                File.Delete(notACertificate);
            }
        }

        /// <summary>
        /// Card sign-in for the host's test user; it yields the access token that later calls pass.
        /// </summary>
        private static Task<AccessToken> SignInAsync(SignInHost host, ILifetimeScope scope)
        {
            return scope.Resolve<ISppAuthenticationService>().AuthenticateCardAsync(new SppCredentials { CardId = host.Ada.CardId }, host.CustomerId, host.AssetId);
        }

        /// <summary>
        /// What the print driver or the cloud sends the print-data service.
        /// </summary>
        private static async Task<JObject> Send(SignInHost host, string token, HttpMethod method, string path, object body)
        {
            using (var client = new HttpClient())
            {
                // The path is appended to the configured print-data address as it stands.
                var request = new HttpRequestMessage(method, host.Settings["PrintDataServiceAddress"] + path)
                {
                    Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
                };
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var reply = await client.SendAsync(request);
                // A non-success status throws, so a failing setup request stops the test. The
                // reply must be a JSON object or the parse throws.
                reply.EnsureSuccessStatusCode();
                return JObject.Parse(await reply.Content.ReadAsStringAsync());
            }
        }
    }
}
