/*
 * Drives the HP sign-in web apps over real HTTP. Each test either builds a container from settings
 * and starts it through ServiceRunner, or uses a SignInHost. It then calls the routes as a device
 * would and checks status codes, redirect targets, and what landed in the session service, the
 * site cache, the push cache or the posted print data. xUnit creates the class anew for every test
 * case, so a test can change _settings before Start without touching any other test. The shared
 * client does not follow redirects, so a 302 can be checked as it arrives.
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
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP sign-in web apps (hp/, hpworkpath/, hpworkpath/tracking/) as the program starts them.
    /// </summary>
    public class HpWebApiTests
    {
        /// <summary>
        /// Tests change keys here before calling Start, because Start builds the container from
        /// this collection as it stands at that moment.
        /// </summary>
        private readonly NameValueCollection _settings = TestHost.Settings();
        /// <summary>
        /// Sessions and cache entries are keyed by this asset id, so each test reads back only what
        /// it wrote.
        /// </summary>
        private readonly Guid _assetId = Guid.NewGuid();
        /// <summary>
        /// With redirects off, the 302 Found and its Location header reach the assertions instead
        /// of being followed to the sign-in app.
        /// </summary>
        private readonly HttpClient _client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        /// <summary>
        /// Both app roots are plain concatenations onto BaseUrl, so BaseUrl has to end with a slash
        /// for these addresses to be right.
        /// </summary>
        private string Hp => _settings["BaseUrl"] + "hp/";

        private string Workpath => _settings["BaseUrl"] + "hpworkpath/";

        /// <summary>
        /// The caller disposes the returned runner through using. The container comes back too, so
        /// a test can resolve the same services the running apps use.
        /// </summary>
        private ServiceRunner Start(out IContainer container)
        {
            container = Composition.BuildContainer(_settings);
            var runner = new ServiceRunner(container);
            runner.Start();
            return runner;
        }

        /// <summary>
        /// Every JSON body goes out as UTF-8 with the application/json content type.
        /// </summary>
        private static StringContent Json(string json) => new StringContent(json, Encoding.UTF8, "application/json");

        [Fact]
        public async Task HpAuthSession_SavesTheDevicesSessionAndRedirectsToTheSignInApp()
        {
            using (Start(out var container))
            {
                var customerId = container.Resolve<IClientIdentity>().CustomerId;
                var serverContextId = new ServerContextIdSerializer().Serialize(new ServerContextId
                    { AssetId = _assetId, CustomerId = customerId, UiType = "Jedi", DevicePassword = "pw", DeviceAddress = "127.0.0.1" });
                // AW "Card_UserPassword" names two workflows, and the assertions expect both to be
                // on. IsAuthMode in the query has to travel into the redirect as
                // Other=hp:IsAuthMode.
                var request = new HttpRequestMessage(HttpMethod.Post, Hp + "authsession?IsAuthMode=true")
                    { Content = Json($"{{\"ServerContextId\":\"{serverContextId}\",\"AW\":\"Card_UserPassword\",\"UN\":\"\",\"UI\":\"jedi\"}}") };
                // The value of this header is what the session later holds as its
                // AuthenticationContextId.
                request.Headers.Add("OXPd.AuthenticationContextId", "context-1");

                var reply = await _client.SendAsync(request);

                Assert.Equal(HttpStatusCode.Found, reply.StatusCode);
                var location = reply.Headers.Location.ToString();
                // The redirect carries the asset id as the token and the vendor tag, so the
                // sign-in app can find the session saved for this device.
                Assert.Contains("token=" + _assetId, location);
                Assert.Contains("vendor=hp", location);
                Assert.Contains("Other=hp:IsAuthMode", location);
                // Read straight from the container's session service, keyed by asset id, to prove
                // the post saved the session before it answered.
                var session = await container.Resolve<ISessionService>().GetSessionAsync(_assetId);
                Assert.Equal(customerId, session.CustomerId);
                Assert.True(session.Device.AuthWorkflows.IsProximityCardEnabled && session.Device.AuthWorkflows.IsUserPasswordEnabled);
                Assert.Equal("context-1", HpSession.Convert(session).AuthenticationContextId);
                Assert.Equal(serverContextId, HpSession.Convert(session).ServerContextId);
                // A newly loaded sign-in page leaves the session in the AppLoad state.
                Assert.Equal("AppLoad", session.AdditionalInfo["AppState"]);

                // Without the workflows (AW) nothing is saved and the device gets a 500.
                var other = Guid.NewGuid();
                // This context id carries only asset and customer, and the body has no AW, so this
                // call fails on the missing workflows rather than on a missing customer.
                var withoutWorkflows = new ServerContextIdSerializer().Serialize(new ServerContextId { AssetId = other, CustomerId = customerId });
                reply = await _client.PostAsync(Hp + "authsession", Json($"{{\"ServerContextId\":\"{withoutWorkflows}\"}}"));
                Assert.Equal(HttpStatusCode.InternalServerError, reply.StatusCode);
                Assert.Null(await container.Resolve<ISessionService>().GetSessionAsync(other));
            }
        }

        [Fact]
        public async Task HpAuthSession_SignOutAtTheDevicesHomeScreen_MarksTheFreshSession()
        {
            // The settings service runs on a free port and answers only LogoutAfterMinutes. It
            // must be set before Start, so the container built there points at it.
            var cloud = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            _settings["SecureReleaseSettingsServiceAddress"] = cloud;
            using (new JsonServer(cloud, "{\"LogoutAfterMinutes\":5}"))
            using (Start(out var container))
            {
                var sessions = container.Resolve<ISessionService>();
                var serverContextId = new ServerContextIdSerializer().Serialize(new ServerContextId
                    { AssetId = _assetId, CustomerId = container.Resolve<IClientIdentity>().CustomerId, UiType = "Jedi", DevicePassword = "pw", DeviceAddress = "127.0.0.1" });
                // Posts an authsession for this device with the given user name in UN. A null
                // context id sends no OXPd.AuthenticationContextId header, and the second call
                // below relies on that.
                Task<HttpResponseMessage> Load(string userName, string authenticationContextId)
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, Hp + "authsession")
                        { Content = Json($"{{\"ServerContextId\":\"{serverContextId}\",\"AW\":\"Card_UserPassword\",\"UN\":\"{userName}\"}}") };
                    if (authenticationContextId != null)
                        request.Headers.Add("OXPd.AuthenticationContextId", authenticationContextId);
                    return _client.SendAsync(request);
                }

                // The sign-in page loads, then the device comes back with Ada signed in: the session is unlocked.
                Assert.Equal(HttpStatusCode.Found, (await Load("", "context-1")).StatusCode);
                // UN "ada" with no context header stands for the device coming back after Ada
                // signed in, which unlocks the session kept from the first load.
                Assert.Equal(HttpStatusCode.Found, (await Load("ada", null)).StatusCode);
                Assert.True(HpSession.Convert(await sessions.GetSessionAsync(_assetId)).IsUnlocked);

                // Ada signs out at the device's home screen: the fresh session carries the sign-out markers.
                Assert.Equal(HttpStatusCode.Found, (await Load("", "context-2")).StatusCode);
                var session = await sessions.GetSessionAsync(_assetId);
                Assert.Equal("true", session.AdditionalInfo["DeviceHomeSignOutDetected"]);
                Assert.True(session.AdditionalInfo.ContainsKey("SignOutResetTimestamp"));
            }
        }

        [Fact]
        public async Task HpScanJobStatus_ReadsTheCompletionOnceAndRefusesAMissingJobOrAsset()
        {
            using (Start(out var container))
            {
                var customerId = container.Resolve<IClientIdentity>().CustomerId;
                // The statistics service marks a finished job this way.
                container.Resolve<ISiteServiceCache>().SetValue(customerId, _assetId, "ScanJobCompleted_42", true);
                var status = Hp + "api/scan/scan-job-status?jobId=42&assetId=" + _assetId;

                // The first read reports the job done and uses up the marker, so the same request
                // right after reports inProgress true again.
                Assert.Equal("{\"jobId\":\"42\",\"inProgress\":false}", await _client.GetStringAsync(status));
                Assert.Equal("{\"jobId\":\"42\",\"inProgress\":true}", await _client.GetStringAsync(status));
                // An empty jobId, or an assetId that is not a Guid ("printer-1"), is refused with
                // 400 before any cache lookup.
                Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync(Hp + "api/scan/scan-job-status?jobId=&assetId=" + _assetId)).StatusCode);
                Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync(Hp + "api/scan/scan-job-status?jobId=42&assetId=printer-1")).StatusCode);
            }
        }

        [Theory]
        [InlineData("false", HttpStatusCode.NotFound)]
        [InlineData("true", HttpStatusCode.OK)]
        public async Task HpAuthDebug_PutsACardSwipeInThePushCacheOnlyWhenDebuggingIsEnabled(string enableDebug, HttpStatusCode expected)
        {
            // Set before Start. With "false" the debug routes are not found at all (404), rather
            // than refused.
            _settings["EnableDebug"] = enableDebug;
            using (Start(out var container))
            {
                // The customer id is a new random Guid, so the call does not depend on any known
                // customer.
                var reply = await _client.GetAsync($"{Hp}api/authdebug?assetId={_assetId}&customerId={Guid.NewGuid()}&cardId=1234");

                Assert.Equal(expected, reply.StatusCode);
                if (expected == HttpStatusCode.OK)
                {
                    // The reply names the idempotentId under which the swipe was cached. TryRemove
                    // succeeding proves it is in the push cache, and also takes it back out.
                    var idempotentId = Newtonsoft.Json.Linq.JObject.Parse(await reply.Content.ReadAsStringAsync())["idempotentId"].ToString();
                    Assert.True(container.Resolve<IPushMessageCache>().TryRemove(idempotentId, out _));
                    // With debugging on, the writer route exists but needs a cardId; this call
                    // leaves it out and gets 400.
                    Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync($"{Hp}api/authdebug/writer?assetId={_assetId}&customerId={Guid.NewGuid()}")).StatusCode);
                }
                else
                {
                    // With debugging off, the writer route is 404 even with a complete query.
                    Assert.Equal(expected, (await _client.GetAsync($"{Hp}api/authdebug/writer?assetId={_assetId}&customerId={Guid.NewGuid()}&cardId=1234")).StatusCode);
                }
            }
        }

        [Fact]
        public async Task WorkpathGetCardId_DecodesTheKeyboardReadersReportsIntoTheCardId()
        {
            // The reader types the card as keys: byte 0 the modifiers, byte 2 the key ('4', '7', '1', '1', Enter).
            string Reports(params byte[] keys) => "{\"VendorId\":2049,\"ProductId\":2,\"Ordinal\":1,\"EData\":["
                + string.Join(",", keys.Select(key => "\"" + Convert.ToBase64String(new byte[] { 0, 0, key, 0, 0, 0, 0, 0 }) + "\""))
                + "],\"Reports\":[" + string.Join(",", keys.Select(key => "{}")) + "]}";
            using (Start(out _))
            {
                // On DefaultRequestHeaders, the asset header goes with every request this test's
                // client sends.
                _client.DefaultRequestHeaders.Add("X-Evritro-AssetId", _assetId.ToString());

                var reply = await _client.PostAsync(Workpath + "api/auth/get-card-id", Json(Reports(0x21, 0x24, 0x1E, 0x1E, 0x28)));
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                // The card id comes back as a JSON string, hence the quotes around 4711.
                Assert.Equal("\"4711\"", await reply.Content.ReadAsStringAsync());

                // With no VendorId or ProductId, the reports cannot be matched to a reader, and
                // the route answers 400.
                reply = await _client.PostAsync(Workpath + "api/auth/get-card-id", Json("{\"EData\":[\"AAAhAAAAAAA=\"],\"Reports\":[]}"));
                Assert.Equal(HttpStatusCode.BadRequest, reply.StatusCode);
            }
        }

        [Theory]
        [InlineData("false", true)]
        [InlineData("true", false)]
        public async Task JobTracking_ComesUpUnderItsAddressUnlessTheSiteIsCloudBased(string cloudBased, bool up)
        {
            // Both keys must be set before Start. Required attestation turns any unauthenticated
            // call into 401, so a route that exists (401) can be told apart from one that does not
            // (404).
            _settings["IsCloudBasedSiteService"] = cloudBased;
            _settings["AttestationTokenValidation"] = "Required";
            using (Start(out _))
            {
                if (up)
                {
                    // It guards its job data route only; other routes are not found.
                    Assert.Equal(HttpStatusCode.Unauthorized, (await _client.GetAsync(Workpath + "tracking/jobData")).StatusCode);
                    var reply = await _client.GetAsync(Workpath + "tracking/other");
                    Assert.Equal(HttpStatusCode.NotFound, reply.StatusCode);
                    // Even the tracking app's 404 carries the X-Evritro-Version header.
                    Assert.True(reply.Headers.Contains("X-Evritro-Version"));
                }
                else
                {
                    // The sign-in app below answers, and it guards every route.
                    Assert.Equal(HttpStatusCode.Unauthorized, (await _client.GetAsync(Workpath + "tracking/other")).StatusCode);
                }
            }
        }

        [Fact]
        public async Task Pipelines_ThrottleBeforeTheyCheckTheAttestationTokenAndStampEveryAnswer()
        {
            // One request is allowed per window. For each address, the first call passes the
            // throttle and fails attestation (401), and the second is stopped with 429. If the
            // token check came first, the second would also be 401.
            _settings["ThrottlingEnabled"] = "true";
            _settings["ThrottlingMaxRequests"] = "1";
            _settings["AttestationTokenValidation"] = "Required";
            using (Start(out _))
            {
                // One address per app: hp/, hpworkpath/ and the tracking app, so each pipeline is
                // checked for the same order.
                foreach (var address in new[] { Hp + "api/scan/scan-job-status?jobId=1&assetId=" + _assetId, Workpath + "api/auth/logout", Workpath + "tracking/jobData" })
                {
                    var first = await _client.PostAsync(address, Json("{}"));
                    var second = await _client.PostAsync(address, Json("{}"));
                    Assert.Equal(HttpStatusCode.Unauthorized, first.StatusCode);
                    Assert.Equal((HttpStatusCode)429, second.StatusCode);
                    Assert.True(first.Headers.Contains("X-Evritro-Version") && second.Headers.Contains("X-Evritro-Version"));
                }

                // The devices' session routes are never throttled.
                for (var i = 0; i < 3; i++)
                {
                    // Three rounds on each session route, far over the limit of one, still give
                    // 401 and never 429.
                    Assert.Equal(HttpStatusCode.Unauthorized, (await _client.GetAsync($"{Workpath}api/authSession?deviceId={_assetId}")).StatusCode);
                    Assert.Equal(HttpStatusCode.Unauthorized, (await _client.PostAsync(Hp + "authsession", Json("{}"))).StatusCode);
                }
            }
        }

        [Fact]
        public async Task OptionalAttestation_RefusesOnlyAnInvalidToken()
        {
            // Optional means a request with no token passes, but a token that is present has to be
            // valid.
            _settings["AttestationTokenValidation"] = "Optional";
            using (Start(out _))
            {
                var status = Hp + "api/scan/scan-job-status?jobId=1&assetId=" + _assetId;
                // No Authorization header gets 200, and a job with no completion marker simply
                // reads as in progress.
                Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync(status)).StatusCode);

                var request = new HttpRequestMessage(HttpMethod.Get, status);
                // A Basic credential whose password is not a valid token is refused with 401 even
                // in optional mode.
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("device:not-a-token")));
                Assert.Equal(HttpStatusCode.Unauthorized, (await _client.SendAsync(request)).StatusCode);
            }
        }

        [Theory]
        [InlineData("true")]
        [InlineData("false")]
        public async Task HpScanUpload_DeliversThePagesForTheUserSignedInAtTheAsset(string streaming)
        {
            // A unique temp folder per run. The last assertion checks that delivery leaves no
            // files in it, or that the folder was never made.
            var scans = Path.Combine(Path.GetTempPath(), "scans-" + Guid.NewGuid().ToString("N"));
            // The theory runs the upload with streaming encryption on and off, and both must
            // deliver the same result.
            using (var host = new SignInHost(new NameValueCollection { ["IsStreamingEncryptionEnabled"] = streaming, ["TemporaryFileStoragePath"] = scans }))
            {
                // Builds a device call to hp/api with the asset and customer headers that tie it
                // to this SignInHost's device.
                HttpRequestMessage Device(string route, HttpContent content)
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hp/api/" + route) { Content = content };
                    request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
                    request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
                    return request;
                }
                // A fresh multipart body for each send: the MetadataFile JSON part and the PDF
                // page as the file part.
                HttpContent Scan() => new MultipartFormDataContent
                {
                    { Json("{\"FileName\":\"scan\",\"DestinationType\":0,\"ScanAttributes\":{\"FileType\":\"PDF\"},\"EmailAttributes\":{\"subject\":\"Scan\"},\"Credentials\":{\"Username\":\"ada\"}}"), "MetadataFile" },
                    { new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4 page one")) { Headers = { ContentType = new MediaTypeHeaderValue("application/pdf") } }, "file", "scan.pdf" }
                };

                // Nobody has signed in at the asset: the upload is taken, but nothing is delivered.
                Assert.Equal(HttpStatusCode.Accepted, (await _client.SendAsync(Device("scan/scanned-data", Scan()))).StatusCode);
                // The upload is still answered 202 Accepted, even though nothing was posted
                // onward.
                Assert.Empty(host.PrintData.Posted);

                // Signing Ada in at the asset with her password is what the next upload needs to
                // be delivered.
                Assert.Equal(HttpStatusCode.OK, (await _client.SendAsync(Device("auth", Json("{\"Username\":\"ada\",\"Password\":\"analytical\"}")))).StatusCode);
                var reply = await _client.SendAsync(Device("scan/scanned-data", Scan()));

                Assert.Equal(HttpStatusCode.Accepted, reply.StatusCode);
                // Single also checks that exactly one post reached api/scanned-data.
                var upload = host.PrintData.Posted.Single(p => p.Path == "api/scanned-data");
                // The upload is posted as the signed-in user, identified by Ada's subject.
                Assert.Equal(host.Ada.Subject, upload.Caller);
                // The page bytes arrive unchanged, base64-encoded in fileStreamList.
                Assert.Equal(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 page one")), (string)upload.Body["fileStreamList"][0]);
                // The metadata names no recipient, so this address comes from the signed-in user.
                Assert.Equal("ada@example.org", (string)upload.Body["emailData"]["toAddress"]);
                // After delivery no temp file is left behind, in either streaming mode.
                Assert.Empty(Directory.Exists(scans) ? Directory.GetFiles(scans, "*", SearchOption.AllDirectories) : new string[0]);
            }
        }

        [Fact]
        public async Task HpScanUpload_InMemory_AnswersAnErrorWhenNothingCouldBeDelivered()
        {
            // Streaming off takes the in-memory path. The request below sends only the asset
            // header, with no customer header and no Credentials in the metadata.
            using (var host = new SignInHost(new NameValueCollection { ["IsStreamingEncryptionEnabled"] = "false" }))
            {
                // The metadata names no user, so no token can be looked up and nothing is delivered.
                var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hp/api/scan/scanned-data")
                {
                    Content = new MultipartFormDataContent
                    {
                        { Json("{\"FileName\":\"scan\",\"DestinationType\":0,\"ScanAttributes\":{\"FileType\":\"PDF\"}}"), "MetadataFile" },
                        { new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4 page one")) { Headers = { ContentType = new MediaTypeHeaderValue("application/pdf") } }, "file", "scan.pdf" }
                    }
                };
                request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());

                var reply = await _client.SendAsync(request);

                // In memory, a failed delivery is answered with 500 rather than the 202 the
                // streaming test sees.
                Assert.Equal(HttpStatusCode.InternalServerError, reply.StatusCode);
                Assert.Empty(host.PrintData.Posted);
            }
        }

        [Fact]
        public async Task HpRegisterAndPinSignIn_LinkCardsToTheUserAndSignInByPin()
        {
            // The settings service turns guest printing off, and the PIN routes read that setting
            // per customer.
            var cloud = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            using (new JsonServer(cloud, "{\"GuestPrintSettings\":{\"GuestPrintEnabled\":false}}"))
            using (var host = new SignInHost(new NameValueCollection { ["SecureReleaseSettingsServiceAddress"] = cloud }))
            {
                // withHeaders false leaves out both device headers, which the last assertion
                // needs.
                Task<HttpResponseMessage> Post(string route, string body, bool withHeaders = true)
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hp/api/auth" + route) { Content = Json(body) };
                    if (withHeaders)
                    {
                        request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
                        request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
                    }
                    return _client.SendAsync(request);
                }

                // A right password links HP-CARD-1 to Ada, and a right PIN links HP-CARD-2.
                Assert.Equal(HttpStatusCode.OK, (await Post("/register", "{\"Username\":\"ada\",\"Password\":\"analytical\",\"CardId\":\"HP-CARD-1\"}")).StatusCode);
                Assert.Equal(HttpStatusCode.OK, (await Post("/register-using-pin", $"{{\"PinCode\":\"{host.Ada.PinCode}\",\"CardId\":\"HP-CARD-2\"}}")).StatusCode);
                // A wrong password or an unknown PIN is refused with 403.
                Assert.Equal(HttpStatusCode.Forbidden, (await Post("/register", "{\"Username\":\"ada\",\"Password\":\"difference\",\"CardId\":\"HP-CARD-3\"}")).StatusCode);
                Assert.Equal(HttpStatusCode.Forbidden, (await Post("/auth-using-pin", "{\"PinCode\":\"000000\"}")).StatusCode);

                var reply = await Post("/auth-using-pin", $"{{\"PinCode\":\"{host.Ada.PinCode}\"}}");
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                Assert.Equal("ada", (await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).User.Username);

                // Both registered cards now sign Ada in.
                foreach (var card in new[] { "HP-CARD-1", "HP-CARD-2" })
                {
                    // Signing out first means the card call below starts with nobody signed in, so
                    // the user found afterwards came from that card.
                    await Post("/logout", "");
                    // The workpath authSession route with workflow=Card signs in the owner of
                    // cardId. Its reply is not checked; the session is.
                    await _client.GetAsync($"{host.BaseUrl}hpworkpath/api/authSession?token=t&workflow=Card&isHomeScreenApp=false&deviceId={host.AssetId}&cardId={card}");
                    Assert.Equal("ada", (await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).User.Username);
                }

                // Without the device's headers the PIN routes cannot look up the guest print setting.
                Assert.Equal(HttpStatusCode.InternalServerError, (await Post("/auth-using-pin", $"{{\"PinCode\":\"{host.Ada.PinCode}\"}}", false)).StatusCode);
            }
        }

        [Fact]
        public async Task WorkpathSignIn_ByPasswordPinOrRegisteredCard_LastsUntilLogout()
        {
            // Default SignInHost settings, with no settings service, since these workpath routes
            // are not shown to need one.
            using (var host = new SignInHost())
            {
                Task<HttpResponseMessage> Post(string route, string body, bool withHeaders = true)
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hpworkpath/api/auth" + route) { Content = Json(body) };
                    if (withHeaders)
                    {
                        request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
                        request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
                    }
                    return _client.SendAsync(request);
                }
                // Yields null when the asset has no session, as after logout.
                async Task<string> SignedIn() => (await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId))?.User.Username;

                Assert.Equal(HttpStatusCode.OK, (await Post("", "{\"Username\":\"ada\",\"Password\":\"analytical\"}")).StatusCode);
                Assert.Equal("ada", await SignedIn());
                Assert.Equal(HttpStatusCode.OK, (await Post("/logout", "")).StatusCode);
                // Logout removes the session, so nobody is signed in afterwards.
                Assert.Null(await SignedIn());

                Assert.Equal(HttpStatusCode.OK, (await Post("/auth-using-pin", $"{{\"PinCode\":\"{host.Ada.PinCode}\"}}")).StatusCode);
                Assert.Equal("ada", await SignedIn());
                // Ada is signed in by PIN here, and both kinds of registration link their card to
                // her.
                Assert.Equal(HttpStatusCode.OK, (await Post("/register", "{\"Username\":\"ada\",\"Password\":\"analytical\",\"CardId\":\"WP-CARD-1\"}")).StatusCode);
                Assert.Equal(HttpStatusCode.OK, (await Post("/register-using-pin", $"{{\"PinCode\":\"{host.Ada.PinCode}\",\"CardId\":\"WP-CARD-2\"}}")).StatusCode);
                foreach (var card in new[] { "WP-CARD-1", "WP-CARD-2" })
                {
                    await Post("/logout", "");
                    await _client.GetAsync($"{host.BaseUrl}hpworkpath/api/authSession?token=t&workflow=Card&isHomeScreenApp=false&deviceId={host.AssetId}&cardId={card}");
                    Assert.Equal("ada", await SignedIn());
                }

                var wrong = await Post("", "{\"Username\":\"ada\",\"Password\":\"difference\"}");
                Assert.Equal(HttpStatusCode.Forbidden, wrong.StatusCode);
                // The body names the error under ErrorMessage for the device to show.
                Assert.Equal("errorInvalidUserPass", (string)JObject.Parse(await wrong.Content.ReadAsStringAsync())["ErrorMessage"]);
                // Without the device headers, even the right password and a logout are refused
                // with 403.
                Assert.Equal(HttpStatusCode.Forbidden, (await Post("", "{\"Username\":\"ada\",\"Password\":\"analytical\"}", false)).StatusCode);
                Assert.Equal(HttpStatusCode.Forbidden, (await Post("/logout", "", false)).StatusCode);
            }
        }
    }
}
