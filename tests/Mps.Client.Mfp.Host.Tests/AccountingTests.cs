using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using DeviceStandIn;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class AccountingTests
    {
        [Fact]
        public async Task JobApproval_IsAnsweredFromTheUsersCounts_AndTheLoggedJobIsPostedAsATransaction()
        {
            var accounting = $"http://127.0.0.1:{TestHost.FreePort()}/accounting/";
            using (var printer = new AccountingPrinter(accounting))
            using (var host = new SignInHost(new NameValueCollection { ["AccountingServiceAddress"] = accounting, ["JbaHttpsPort"] = printer.JbaPort.ToString() }))
            {
                // Ada is allowed 5 mono A4 simplex pages and no colour pages.
                await SignInAsync(host, "{\"copyCount\":{\"a4\":{\"simplex\":{\"Mono\":5,\"Color\":0}}}}");

                // A request for 8 pages exceeds the 5 allowed, so it is rejected with a message
                // that names the 5.
                Assert.Equal(("Reject", "Insufficient funds, try printing 5 page/pages only"),
                    await printer.RequestJobApprovalAsync(host.AssetId, "11K", "A4", false, 8, 0));
                Assert.Equal("Release", (await printer.RequestJobApprovalAsync(host.AssetId, "12K", "A4", false, 3, 0)).ProceedState);
                // Job 12K is approved but not yet logged, so any further job is refused as already
                // in progress.
                Assert.Equal(("Reject", "Copy job already in progress"), await printer.RequestJobApprovalAsync(host.AssetId, "13K", "A4", false, 1, 0));

                // Records job 12K at the printer with its 3 pages, so the report below has an
                // entry to deliver.
                printer.RecordCopyJob(host.AssetId, "12K", "A4", false, 3, false);
                var trust = ServicePointManager.ServerCertificateValidationCallback;
                // The callback is process-wide, so during the report HTTPS certificates are
                // accepted only when their hash matches the printer's. The finally block restores
                // the previous callback so later tests are not affected.
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == printer.Certificate.GetCertHashString();
                try
                {
                    await printer.ReportAccountingLogChangeAsync();
                }
                finally
                {
                    ServicePointManager.ServerCertificateValidationCallback = trust;
                }

                // Single fails the test if the logged job was posted zero times or more than once.
                var transaction = host.PrintData.Posted.Single();
                Assert.Equal(("api/transactions/copy", host.Ada.Subject), (transaction.Path, transaction.Caller));
                Assert.Equal(3, (int)transaction.Body["counts"]["pages"]);
                Assert.Empty(printer.JbaLog);
                // Once 12K is logged, a new job is no longer blocked as in progress.
                Assert.Equal("Release", (await printer.RequestJobApprovalAsync(host.AssetId, "14K", "A4", false, 1, 0)).ProceedState);
            }
        }

        [Fact]
        public async Task JobApproval_RejectsAnUnknownPaperSizeAndAnUnknownAsset()
        {
            var accounting = $"http://127.0.0.1:{TestHost.FreePort()}/accounting/";
            using (var printer = new AccountingPrinter(accounting))
            using (var host = new SignInHost(new NameValueCollection { ["AccountingServiceAddress"] = accounting }))
            {
                // Only A4 has a count, so an A3 request finds no cost, and a random asset id
                // matches no signed-in session.
                await SignInAsync(host, "{\"copyCount\":{\"a4\":{\"simplex\":{\"Mono\":5}}}}");

                Assert.Equal(("Reject", "Cannot find cost associated with selected paper size"),
                    await printer.RequestJobApprovalAsync(host.AssetId, "1K", "A3", false, 1, 0));
                Assert.Equal(("Reject", "Error in processing copy job"),
                    await printer.RequestJobApprovalAsync(Guid.NewGuid(), "2K", "A4", false, 1, 0));
            }
        }

        /// <summary>
        /// Signs Ada in at the device, as its panel does, and gives her the allowed counts.
        /// </summary>
        internal static async Task SignInAsync(SignInHost host, string copyCounts)
        {
            var token = await host.Resolve<ISppAuthenticationService>()
                .AuthenticateUserCredentialsAsync(new SppCredentials { Username = "ada", Password = "analytical" }, host.CustomerId, host.AssetId);
            var sessions = host.Resolve<ISessionService>();
            var session = sessions.CreateSession(host.CustomerId, host.AssetId);
            session.User.AccessToken = token;
            await sessions.SaveSessionAsync(session);

            // A null count string leaves the user signed in with no counts set.
            if (copyCounts == null)
                return;
            using (var client = new HttpClient())
            {
                // The setting is concatenated as is, so it must end with a slash.
                var counts = new HttpRequestMessage(HttpMethod.Put, host.Settings["PrintDataServiceAddress"] + "api/users/me/copy-count")
                {
                    Content = new StringContent(copyCounts, Encoding.UTF8, "application/json")
                };
                // Ada's token makes "me" resolve to her, so the counts are stored for her.
                counts.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                (await client.SendAsync(counts)).EnsureSuccessStatusCode();
            }
        }
    }
}
