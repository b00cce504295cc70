using System;
using System.Collections.Specialized;
using System.Net;
using System.Threading.Tasks;
using Autofac;
using DeviceStandIn;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class AccountingTests
    {
        private readonly NameValueCollection _settings = TestHost.Settings();

        [Fact]
        public async Task JobApproval_IsAnsweredFromTheUsersCounts_AndTheLoggedJobIsPostedAsATransaction()
        {
            var assetId = Guid.NewGuid();
            using (var cloud = new PrintDataCloud())
            using (var printer = new AccountingPrinter(_settings["AccountingServiceAddress"]))
            {
                cloud.CopyCounts["user-token"] = JObject.Parse("{\"copyCount\":{\"a4\":{\"simplex\":{\"Mono\":5,\"Color\":0}}}}");
                _settings["PrintDataServiceAddress"] = cloud.Address;
                _settings["JbaHttpsPort"] = printer.JbaPort.ToString();
                using (var container = Composition.BuildContainer(_settings))
                using (var runner = new ServiceRunner(container))
                {
                    runner.Start();
                    await SignInAsync(container, assetId, "user-token");

                    Assert.Equal(("Reject", "Insufficient funds, try printing 5 page/pages only"),
                        await printer.RequestJobApprovalAsync(assetId, "11K", "A4", false, 8, 0));
                    Assert.Equal("Release", (await printer.RequestJobApprovalAsync(assetId, "12K", "A4", false, 3, 0)).ProceedState);
                    Assert.Equal(("Reject", "Copy job already in progress"), await printer.RequestJobApprovalAsync(assetId, "13K", "A4", false, 1, 0));

                    printer.RecordCopyJob(assetId, "12K", "A4", false, 3, false);
                    var trust = ServicePointManager.ServerCertificateValidationCallback;
                    ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == printer.Certificate.GetCertHashString();
                    try
                    {
                        await printer.ReportAccountingLogChangeAsync();
                    }
                    finally
                    {
                        ServicePointManager.ServerCertificateValidationCallback = trust;
                    }

                    Assert.True(cloud.Posts.TryTake(out var transaction, TimeSpan.FromSeconds(10)));
                    Assert.Equal(("/api/transactions/copy", "user-token"), (transaction.Path, transaction.Token));
                    Assert.Equal(3, (int)JObject.Parse(transaction.Body)["counts"]["pages"]);
                    Assert.Empty(printer.JbaLog);
                    Assert.Equal("Release", (await printer.RequestJobApprovalAsync(assetId, "14K", "A4", false, 1, 0)).ProceedState);
                    runner.Stop();
                }
            }
        }

        [Fact]
        public async Task JobApproval_RejectsAnUnknownPaperSizeAndAnUnknownAsset()
        {
            var assetId = Guid.NewGuid();
            using (var cloud = new PrintDataCloud())
            using (var printer = new AccountingPrinter(_settings["AccountingServiceAddress"]))
            {
                cloud.CopyCounts["user-token"] = JObject.Parse("{\"copyCount\":{\"a4\":{\"simplex\":{\"Mono\":5}}}}");
                _settings["PrintDataServiceAddress"] = cloud.Address;
                using (var container = Composition.BuildContainer(_settings))
                using (var runner = new ServiceRunner(container))
                {
                    runner.Start();
                    await SignInAsync(container, assetId, "user-token");

                    Assert.Equal(("Reject", "Cannot find cost associated with selected paper size"),
                        await printer.RequestJobApprovalAsync(assetId, "1K", "A3", false, 1, 0));
                    Assert.Equal(("Reject", "Error in processing copy job"),
                        await printer.RequestJobApprovalAsync(Guid.NewGuid(), "2K", "A4", false, 1, 0));
                    runner.Stop();
                }
            }
        }

        /// <summary>
        /// What a sign-in at the device leaves: the device's session with the user's access token.
        /// </summary>
        private static async Task SignInAsync(IContainer container, Guid assetId, string token)
        {
            var sessions = container.Resolve<ISessionService>();
            var session = sessions.CreateSession(Guid.NewGuid(), assetId);
            session.User.AccessToken = new AccessToken { AccessToken = token };
            await sessions.SaveSessionAsync(session);
        }
    }
}
