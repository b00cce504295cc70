/*
 * Runs the cloud client libraries against a local CloudServicesServer, which serves the event
 * sink, feature flags, sentry, secure-release-settings and secure-printer endpoints from memory.
 * Most tests build the program's own Autofac container through BuildContainer, which points three
 * service addresses at paths under that server. The tests then check that a value written through
 * one client is read back by another, often by the program's ISppSettingsService. The event-sink
 * and sentry clients are built directly instead. Each test also checks how a refused, missing or
 * unreachable call surfaces: some clients throw, and some return empty or Unhealthy. The last two
 * tests need no server and check image lookup and URI template expansion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Autofac;
using CloudServices;
using Evritro.EventSink;
using Evritro.EventSink.Models;
using Evritro.Exceptions;
using Evritro.FeatureFlags;
using Evritro.FeatureFlags.Models;
using Evritro.Image.Utils.Enums;
using Evritro.Image.Utils.Implementation;
using Evritro.Mps.SecurePrinters;
using Evritro.Mps.SecureReleaseSettingsService;
using Evritro.Sentry.Proxy;
using Evritro.Sentry.Service.DTO;
using Flurl.Http;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Newtonsoft.Json.Linq;
using OpenFeature;
using OXPd.Common;
using Xunit;
using KeyValuePair = OXPd.Common.KeyValuePair;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The cloud client libraries against the cloud services' stand-in, the clients the program registers taken
    /// from its container.
    /// </summary>
    public class CloudClientTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own
        /// server on a newly chosen port and its own in-memory data.
        /// </summary>
        private readonly CloudServicesServer _cloud = new CloudServicesServer($"http://127.0.0.1:{TestHost.FreePort()}/");
        /// <summary>
        /// A fresh customer per test instance keeps the server's per-customer data from overlapping
        /// between tests.
        /// </summary>
        private readonly Guid _customerId = Guid.NewGuid();

        public CloudClientTests()
        {
            // Started in the constructor so the server is listening before any test body sends a
            // request.
            _cloud.Start();
        }

        public void Dispose()
        {
            _cloud.Dispose();
        }

        [Fact]
        public async Task EventSink_PostedEventIsKept_AndAnEventWithoutNameIsRefusedWithItsErrorBody()
        {
            using (var client = EventSinkClient(_cloud.Address))
            {
                // The record id created here is used below to match the server's reply to this
                // event.
                var @event = EventSinkServiceClient.CreateEvent(_customerId, "job-released", new Dictionary<string, object> { ["pages"] = 3 }, "print-fleet-client");
                var reply = await client.EventSink.Event.PostAsync(@event);

                // Exactly one event is stored; the assertions that follow read its JSON fields
                // event and metricsData.
                var kept = Assert.Single(_cloud.EventSink.Events);
                Assert.Contains(@event.RecordId.ToString(), reply.Detail);
                Assert.Equal("job-released", kept.Value<string>("event"));
                Assert.Equal(3, kept["metricsData"].Value<int>("pages"));

                // An event with only a customer id has no event name; the client turns the 400
                // reply into an ErrorResponse and keeps the body's detail text in AdditionalData.
                var refused = await Assert.ThrowsAsync<ErrorResponse>(() => client.EventSink.Event.PostAsync(new Event { CustomerId = _customerId }));
                Assert.Equal(400, refused.ResponseStatusCode);
                Assert.Equal("The event has no event.", refused.AdditionalData["detail"]);
            }
        }

        [Fact]
        public async Task FeatureFlags_ResolveEachTypeThroughTheClientAndTheProvider_AndAnswerAMissingOrMistypedFlagWithItsError()
        {
            // Each flag is stored under a type name; the resolve calls below must ask for a
            // matching type or get TypeMismatch.
            _cloud.FeatureFlags.Set("scan-enabled", "boolean", true);
            _cloud.FeatureFlags.Set("greeting", "string", "hello");
            _cloud.FeatureFlags.Set("release-limit", "integer", 5);
            _cloud.FeatureFlags.Set("scale", "double", 1.5);
            // Json.NET accepts the single-quoted JSON; the structure value holds one Integer
            // attribute, columns, set to 2.
            _cloud.FeatureFlags.Set("layout", "structure", JObject.Parse("{'ValueType':'Structure','Structure':[{'Key':'columns','Value':{'ValueType':'Integer','Integer':2}}]}"));

            using (var container = BuildContainer(_cloud.Address))
            {
                var client = container.Resolve<FeatureFlagsServiceClient>();
                Assert.True((await client.Resolve.Boolean.PostAsync(new BooleanEvaluationRequest { FlagKey = "scan-enabled", DefaultValue = false })).Value);
                Assert.Equal("hello", (await client.Resolve.String.PostAsync(new StringEvaluationRequest { FlagKey = "greeting", DefaultValue = "" })).Value);

                var provider = container.Resolve<FeatureProvider>();
                Assert.Equal(5, (await provider.ResolveIntegerValue("release-limit", 0)).Value);
                Assert.Equal(1.5, (await provider.ResolveDoubleValue("scale", 0)).Value);
                var layout = (await provider.ResolveStructureValue("layout", new OpenFeature.Model.Value())).Value.AsStructure;
                // The structure's integer attribute comes back through the provider as a Value
                // whose AsDouble is 2.
                Assert.Equal(2, layout.Single(attribute => attribute.Key == "columns").Value.AsDouble);

                // The generated client throws the resolution details themselves as the exception
                // for an unknown flag; their Value is the default sent, 7.
                var missing = await Assert.ThrowsAsync<Int32ResolutionDetails>(() => client.Resolve.Integer.PostAsync(new Int32EvaluationRequest { FlagKey = "no-such-flag", DefaultValue = 7 }));
                Assert.Equal(ErrorType.FlagNotFound, missing.ErrorType);
                Assert.Equal(7, missing.Value);
                // The provider wraps the failure in an AggregateException, and its inner exception
                // is the BooleanResolutionDetails carrying TypeMismatch, since greeting was stored
                // as a string.
                var mistyped = await Assert.ThrowsAsync<AggregateException>(() => provider.ResolveBooleanValue("greeting", false));
                Assert.Equal(ErrorType.TypeMismatch, ((BooleanResolutionDetails)mistyped.InnerException).ErrorType);
            }
        }

        [Fact]
        public async Task FeatureFlaggingHelper_FromTheProgram_ReadsTheDeviceAndTheCustomerValue_AndEmptyForAMissingOrMistypedFlag()
        {
            const string flag = "hp-mfp-accessories-service-uri";
            var assetId = Guid.NewGuid();
            // The same flag is stored twice with different keys, once for the customer and once
            // for the asset, so each lookup below must pick its own value.
            _cloud.FeatureFlags.Set(flag, "string", "http://127.0.0.1:1/customer/", _customerId.ToString());
            _cloud.FeatureFlags.Set(flag, "string", "http://127.0.0.1:1/device/", assetId.ToString());
            _cloud.FeatureFlags.Set("scan-enabled", "boolean", true);

            using (var container = BuildContainer(_cloud.Address))
            {
                var helper = container.Resolve<IFeatureFlaggingHelper>();
                Assert.Equal("http://127.0.0.1:1/device/", await helper.GetFeatureFlagValueForDeviceAsync(flag, assetId));
                // An asset with no value of its own gets an empty string, not the customer's
                // value.
                Assert.Equal("", await helper.GetFeatureFlagValueForDeviceAsync(flag, Guid.NewGuid()));
                Assert.Equal("http://127.0.0.1:1/customer/", await helper.GetFeatureFlagValueAsync(flag, _customerId));
                Assert.Equal("", await helper.GetFeatureFlagValueAsync("no-such-flag", _customerId));
                // A boolean flag read by this string-returning helper gives an empty string, as a
                // missing flag does.
                Assert.Equal("", await helper.GetFeatureFlagValueAsync("scan-enabled", _customerId));
            }
        }

        [Fact]
        public async Task Sentry_EveryCallReachesTheService_AndAMissingSentryOrABadRequestComesBackAsItsError()
        {
            // The proxy's base address is the sentry path under the server, and every call below
            // is relative to it.
            var sentries = new SentryProxy(new FlurlClient(_cloud.Address + "sentry"));
            _cloud.Sentries.AddFirmware("S100", "1.2.0", new byte[] { 1, 2, 3 });
            // The health check returns nothing; it passes as long as it does not throw.
            await sentries.HealthCheck();

            var created = await sentries.CreateSentryAsync(_customerId, new Sentry { Model = "S100", FirmwareVersion = "1.0.0", MacAddress = "00:11:22:33:44:55" });
            var sentryId = Guid.Parse(created.Id);
            Assert.Equal("00:11:22:33:44:55", (await sentries.GetSentryAsync(_customerId, sentryId)).MacAddress);
            await sentries.UpdateSentryAsync(_customerId, sentryId, new Sentry { Model = "S100", FirmwareVersion = "1.1.0", SerialNumber = "SN1" });
            var patched = await sentries.PatchSentryAsync(_customerId, sentryId, new { NetworkAddress = "10.0.0.5" });
            Assert.Equal("SN1", patched.SerialNumber);
            Assert.Equal("10.0.0.5", patched.NetworkAddress);

            var status = await sentries.UpdateSentryStatusAsync(_customerId, sentryId, new SentryStatusUpdate { FirmwareVersion = "1.1.0" });
            // Reporting 1.1.0 while 1.2.0 is stored makes an upgrade available, and the reply
            // names 1.2.0 as the firmware version.
            Assert.True(status.UpgradeAvailable);
            Assert.Equal("1.2.0", status.FirmwareVersion);
            using (var image = await sentries.GetSentryFirmwareAsync(_customerId, sentryId, "1.2.0"))
                Assert.Equal(new byte[] { 1, 2, 3 }, ReadAll(image));
            var update = await sentries.GetSentryFirmwareUpdateAsync(_customerId, sentryId, true);
            // Item1 of the returned tuple is the download URI, which ends with the sentry id and
            // the version 1.2.0.
            Assert.EndsWith($"{sentryId}/firmware/download/1.2.0", update.Item1.ToString());
            using (var image = await sentries.GetFirmwareAsync("S100"))
                Assert.Equal(new byte[] { 1, 2, 3 }, ReadAll(image));
            // Asking with the version already current, 1.2.0, gives no update, so Item1 is null.
            Assert.Null((await sentries.GetFirmwareUpdateAsync("S100", "1.2.0")).Item1);

            var attached = await sentries.SecurePrinterProvisioningAttachAsync(_customerId, sentryId, new SecurePrinterProvisiongRequest { MacAddress = "aa:bb:cc:dd:ee:ff", NetworkAddress = "10.0.0.9" });
            // Attaching a secure printer gives it an asset id, which is then recorded on the
            // sentry; detaching clears it again.
            Assert.Equal(attached.AssetId, (await sentries.GetSentryAsync(_customerId, sentryId)).SecurePrinterAssetId);
            await sentries.SecurePrinterProvisioningDetachAsync(_customerId, sentryId);
            Assert.Null((await sentries.GetSentryAsync(_customerId, sentryId)).SecurePrinterAssetId);

            var token = await sentries.CreateInstallTokenAsync(_customerId, new InstallTokenRequest { DateTimeOffset = DateTimeOffset.UtcNow.ToString("o") });
            Assert.Equal("Bearer", token.TokenType);
            var registered = await sentries.RegisterSentryAsync(_customerId, new Sentry { Model = "S200" });
            Assert.False(string.IsNullOrEmpty(registered.ClientCredentials.ClientSecret));
            Assert.Equal(2, (await sentries.GetSentriesAsync(_customerId)).Count());

            await sentries.DeleteSentryAsync(_customerId, sentryId);
            // After the delete, the proxy throws a SentryException whose Error carries both the
            // code and the HTTP status.
            var missing = await Assert.ThrowsAsync<SentryException>(() => sentries.GetSentryAsync(_customerId, sentryId));
            Assert.Equal("SentryNotFound", missing.Error.ErrorCode);
            Assert.Equal(HttpStatusCode.NotFound, missing.Error.HttpStatusCode);
            var refused = await Assert.ThrowsAsync<SentryException>(() => sentries.CreateInstallTokenAsync(_customerId, new InstallTokenRequest { DateTimeOffset = "yesterday" }));
            Assert.Equal("InvalidParameter", refused.Error.ErrorCode);
        }

        [Fact]
        public async Task SecureReleaseSettings_WhatTheClientPostsIsReadByTheProgramsSettingsService()
        {
            using (var container = BuildContainer(_cloud.Address))
            {
                var client = container.Resolve<SppSecureReleaseSettingsClient>();
                // Readiness is answered as a HealthStatus value, not as an exception.
                Assert.Equal(HealthStatus.Healthy, await client.GetHealthReadyAsync());
                await client.UpdateLoginSettings(_customerId, new LoginSettingsUpdateRequest { LogoutAfterMinutes = 5 });
                await client.UpdateIMFPSettings(_customerId, new IMFPSettings
                {
                    EnablePullPrint = true, ScanToEnabled = true, ScanToEmailSettings = new ScanToEmailSettings { SmtpServer = "127.0.0.1" },
                    Mfp24CardDecodeConfigOverrides = new[] { new Mfp24CardDecodeConfig { CardValue = "HID-26", NumDataBits = 26 } }
                });
                await client.UpdateSecurePrintFailoverForced(_customerId, true);
                await client.UpdateCustomerTheme(_customerId, new ThemeSetting { Theme = "evritroCloud" });

                var settings = container.Resolve<ISppSettingsService>();
                Assert.Equal(300, await settings.GetUserAuthTtlAsync(_customerId));
                var login = await client.GetLoginSettings(_customerId);
                Assert.Equal(5, login.LogoutAfterMinutes);
                // A field left out of the update request reads back as 0.
                Assert.Equal(0, login.LogoutAfterNumberOfAttempts);
                Assert.True(await settings.GetPullPrintEnabledAsync(_customerId, "Hp", Guid.Empty));
                Assert.True(await settings.GetScanToEnabledAsync(_customerId, "Hp", Guid.Empty));
                Assert.Equal("127.0.0.1", (await settings.GetScanToEmailSettingsAsync(_customerId, Guid.Empty)).SmtpServer);
                Assert.Equal(26, (await settings.GetMfp24CardDecodeConfigAsync(_customerId)).Single().NumDataBits);
                Assert.True(await settings.GetSecurePrintFailoverForcedAsync(_customerId));
                Assert.Equal("evritroCloud", await settings.GetThemeNameAsync(_customerId));

                // This client lets a FlurlHttpException through, and the JSON body it carries
                // holds the error code.
                var unknown = await Assert.ThrowsAsync<FlurlHttpException>(() => client.GetLoginSettings(Guid.NewGuid()));
                Assert.Equal(404, unknown.StatusCode);
                Assert.Equal("CustomerNotFound", (await unknown.GetResponseJsonAsync<ErrorDto>()).ErrorCode);
            }
        }

        [Fact]
        public async Task SecureReleaseSettings_DeviceProfilesKeepTheirAssets_AndAMissingOrDefaultProfileComesBackAsItsError()
        {
            using (var container = BuildContainer(_cloud.Address))
            {
                var client = container.Resolve<SppSecureReleaseSettingsClient>();
                // Two profiles are created in order, Office and then Lobby; only Office disables
                // offline print.
                var office = await client.CreateAsync(_customerId, new NewDeviceProfileRequest { Name = "Office", OfflinePrintDisabled = true });
                var lobby = await client.CreateAsync(_customerId, new NewDeviceProfileRequest { Name = "Lobby" });
                Assert.True(office.IsDefault);
                // A page size of 1 with no token returns the first profile; passing the returned
                // PaginationToken gets the second.
                var firstPage = await client.GetNextSetAsync(_customerId, 1, null);
                Assert.Equal("Office", firstPage.Items.Single().Name);
                Assert.Equal("Lobby", (await client.GetNextSetAsync(_customerId, 1, firstPage.PaginationToken)).Items.Single().Name);
                await client.UpdateAsync(_customerId, lobby.ProfileId, new UpdateDeviceProfileRequest { Description = "ground floor" });
                Assert.Equal("ground floor", (await client.GetAsync(_customerId, lobby.ProfileId)).Description);

                var assetId = Guid.NewGuid();
                await client.BatchAssignAssetAsync(_customerId, lobby.ProfileId, new[] { assetId });
                Assert.Equal(assetId, (await client.GetAssetsAsync(_customerId, lobby.ProfileId)).Single());
                Assert.Equal("Lobby", (await client.BatchGetAssetProfileAsync(_customerId, new[] { assetId })).Single().ProfileName);
                Assert.Equal(1, (await client.GetSummaryAsync(_customerId, lobby.ProfileId)).AssignedAssetCount);
                // Lobby did not disable offline print, so its newly assigned asset is listed as
                // having offline print enabled.
                Assert.Contains(assetId, (await client.GetAssetsWithOfflinePrintInfoAsync(_customerId)).AssetsWithOfflinePrintEnabled);
                var copy = await client.DuplicateAsync(_customerId, lobby.ProfileId);
                Assert.Equal(3, (await client.GetProfileAssetSummariesAsync(_customerId)).Count);
                await client.DeleteAsync(_customerId, copy.ProfileId);

                var missing = await Assert.ThrowsAsync<FlurlHttpException>(() => client.GetAsync(_customerId, copy.ProfileId));
                Assert.Equal("ProfileNotFound", (await missing.GetResponseJsonAsync<ErrorDto>()).ErrorCode);
                var refused = await Assert.ThrowsAsync<FlurlHttpException>(() => client.DeleteAsync(_customerId, office.ProfileId));
                Assert.Equal("DeleteDefaultProfileNotAllowed", (await refused.GetResponseJsonAsync<ErrorDto>()).ErrorCode);
                await client.PurgeCustomerProfileDataAsync(_customerId);
                // After the purge, a listing with no page size and no token is empty.
                Assert.Empty((await client.GetNextSetAsync(_customerId, null, null)).Items);
            }
        }

        [Fact]
        public async Task SecurePrinters_KeepPrintersAndTheirAdminCredentials_ForTheProgramsSettingsService()
        {
            using (var container = BuildContainer(_cloud.Address))
            {
                var printers = container.Resolve<ISecurePrinters>();
                // unknownAssetId is never posted as a printer; it is used below to show per-asset
                // failures being reported without failing the whole call.
                Guid assetId = Guid.NewGuid(), unknownAssetId = Guid.NewGuid();
                await printers.PostSecurePrinter(new PostSecurePrinterRequest
                {
                    CustomerId = _customerId, AssetId = assetId, AdminCredentials = new AdminCredentials { Username = "admin", Passwords = new List<string> { "one", "two" } }
                });
                await printers.PostSentry(new PostSentryRequest { CustomerId = _customerId, AssetId = assetId, Address = "10.0.0.7" });
                // The update names a new username, root, and two password changes: null for the
                // first slot and an empty string for the second.
                var update = await printers.PostAdminCredentials(new AdminCredentialsUpdate
                {
                    CustomerId = _customerId, AssetIds = new[] { assetId, unknownAssetId }, UsernameChange = new CredentialChange("root"),
                    PasswordChanges = new List<CredentialChange> { null, new CredentialChange("") }
                });
                // Only the asset that was never posted is reported as an error; the known one is
                // updated.
                Assert.Equal(unknownAssetId, update.Errors.Single().AssetId);

                var credentials = await container.Resolve<ISppSettingsService>().GetDeviceAdminCredentialsAsync(_customerId, assetId);
                Assert.Equal("root", credentials.Username);
                // Starting from "one" and "two", the changes { null, "" } leave just "one", as
                // read back through the program's settings service.
                Assert.Equal(new[] { "one" }, credentials.Passwords);

                Assert.Empty((await printers.PostMobileRelease(new MobileReleaseMethodUpdateRequest { CustomerId = _customerId, AssetIds = new[] { assetId }, Enabled = true })).FailedItems);
                var printer = (await printers.GetSecurePrinters(_customerId, assetId)).Single();
                Assert.Equal("10.0.0.7", printer.Address);
                Assert.Equal(ReleaseMethodState.Enabled, printer.ReleaseMethods.Mobile);
                // A reset over both assets reports only the unknown one as failed.
                Assert.Equal(unknownAssetId, (await printers.ResetSecuredAssets(new SecureAssetsResetRequest { CustomerId = _customerId, AssetIds = new[] { assetId, unknownAssetId } })).FailedItems.Single());
                Assert.True(await printers.RefreshModelWhitelist());

                await printers.DeleteSecurePrinter(_customerId, assetId);
                // Deleting the same printer a second time throws an EvritroException with
                // NotFound.
                var missing = await Assert.ThrowsAsync<EvritroException>(() => printers.DeleteSecurePrinter(_customerId, assetId));
                Assert.Equal(HttpStatusCode.NotFound, missing.Error.HttpStatusCode);
            }
        }

        [Fact]
        public async Task UnreachableCloudServices_EachClientFailsTheWayItsCallersHandle()
        {
            // A newly chosen port on which nothing is started, so every client below gets a
            // refused connection.
            var closed = $"http://127.0.0.1:{TestHost.FreePort()}/";
            using (var container = BuildContainer(closed))
            {
                // Unreachable feature flags make the helper throw an AggregateException, unlike
                // the empty string it returns for a missing flag.
                await Assert.ThrowsAsync<AggregateException>(() => container.Resolve<IFeatureFlaggingHelper>().GetFeatureFlagValueAsync("any-flag", _customerId));
                // The liveness check reports Unhealthy instead of throwing.
                Assert.Equal(HealthStatus.Unhealthy, await container.Resolve<SppSecureReleaseSettingsClient>().GetHealthLiveAsync());
                var unavailable = await Assert.ThrowsAsync<EvritroException>(() => container.Resolve<ISecurePrinters>().GetSecurePrinters(_customerId));
                // The secure-printers client turns the connection failure into its
                // service-unavailable error, whose code is compared through the same Errors
                // factory.
                Assert.Equal(Evritro.Mps.SecurePrinters.Errors.ServiceUnavailable("secure-printers").ErrorCode, unavailable.Error.ErrorCode);
            }

            var sentryFailure = await Assert.ThrowsAsync<SentryException>(() => new SentryProxy(new FlurlClient(closed + "sentry")).GetSentriesAsync(_customerId));
            // The sentry proxy reports the failed connection as an InternalServerError inside a
            // SentryException.
            Assert.Equal(HttpStatusCode.InternalServerError, sentryFailure.Error.HttpStatusCode);
            using (var eventSink = EventSinkClient(closed))
                await Assert.ThrowsAsync<HttpRequestException>(() => eventSink.EventSink.Event.PostAsync(EventSinkServiceClient.CreateEvent(_customerId, "job-released", null, "print-fleet-client")));
        }

        [Fact]
        public void ImageUtils_FindTheIconsOfEachThemeAndPanel_AndFallBackToTheDefaultIconForAnUnknownPanel()
        {
            var images = new Base64EncodedImageProvider();
            // The icon lookup reads the theme and the control panel from these key/value pairs.
            var opus = new[] { new KeyValuePair { key = "themeId", valueString = "opus" }, new KeyValuePair { key = "controlPanelId", valueString = "photonr" } };
            Assert.True(images.GetHomeScreenIconAsByteArray(opus, null, out var icon).Success);
            // Passing a theme name as the second argument selects a different icon from the same
            // pairs, as the NotEqual check confirms.
            Assert.True(images.GetHomeScreenIconAsByteArray(opus, "evritroCloud", out var cloudIcon).Success);
            Assert.NotEqual(icon, cloudIcon);
            Assert.Equal(140, IconAttributeProvider.GetIconAttributes("opus", "photonr").Height);

            var unknownPanel = new[] { new KeyValuePair { key = "themeId", valueString = "opus" }, new KeyValuePair { key = "controlPanelId", valueString = "no-such-panel" } };
            // For an unknown panel the lookup reports failure yet still fills the output with a
            // default icon, so callers always get bytes to show.
            Assert.False(images.GetHomeScreenIconAsByteArray(unknownPanel, null, out var fallback).Success);
            Assert.NotEmpty(fallback);

            Assert.True(images.GetImageAsByteArray(UiProfile.Mf11, UiPresentation.Omni, ImageUsage.ControlPanel, null, out var releaseIcon).Success);
            Assert.NotEmpty(releaseIcon);
        }

        [Fact]
        public void UriTemplate_ExpandsAnEmptyFirstValue_AListWithANullItem_AndACharacterOutsideTheBasicPlane()
        {
            // In a comma list, an empty first value still produces its slot, giving ",b".
            Assert.Equal(",b", Evritro.Net.Http.UriTemplate.Resolve("{x,y}", new Dictionary<string, object> { ["x"] = "", ["y"] = "b" }));
            // A null list item expands to nothing after its comma, giving "a,".
            Assert.Equal("a,", Evritro.Net.Http.UriTemplate.Resolve("{list}", new Dictionary<string, object> { ["list"] = new object[] { "a", null } }));
            // A character outside the basic plane is percent-encoded as its four UTF-8 bytes, not
            // as two separate UTF-16 halves.
            Assert.Equal("%F0%9F%98%80", Evritro.Net.Http.UriTemplate.Resolve("{x}", new Dictionary<string, object> { ["x"] = "\U0001F600" }));
        }

        private static Autofac.IContainer BuildContainer(string cloudAddress)
        {
            // Starts from the shared test settings and replaces only these three service
            // addresses, each a path under the given base address.
            var settings = TestHost.Settings();
            settings["SecureReleaseSettingsServiceAddress"] = cloudAddress + "SecureReleaseSettingsService";
            settings["SecurePrintersServiceAddress"] = cloudAddress + "SecurePrinterService";
            settings["FeatureFlagsServiceAddress"] = cloudAddress + "feature-flags";
            return Composition.BuildContainer(settings);
        }

        /// <summary>The event-sink client as the README shows it; the client adds its own path to the address.</summary>
        private static EventSinkServiceClient EventSinkClient(string cloudAddress)
        {
            // The Kiota adapter uses anonymous authentication and its own HttpClient.
            var adapter = new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: KiotaClientFactory.Create(new HttpClientHandler()));
            // TrimEnd removes the base address's trailing slash before the client appends its own
            // path.
            return new EventSinkServiceClient(adapter, cloudAddress.TrimEnd('/'));
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                // Copies from the stream's current position to its end.
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
