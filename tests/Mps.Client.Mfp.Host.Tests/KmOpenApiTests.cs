/*
 * Exercises the KM OpenAPI service end to end, with a Printer object in the device's part. Card
 * swipes and authentication-browser and pull-print requests go to the program's listening ports.
 * The program's own requests to the printer are answered with canned XML and read back from
 * Printer.Received. The Km fixture starts the printer and, if options are given, writes
 * provisioning options to a temporary file; it also starts a JSON server with empty customer
 * settings, builds SignInHost, registers Grace with a card id, sets the device-info answer and
 * saves a session for AssetId. A last test checks the in-memory user mapper on its own, without
 * the fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.Km.OpenApiService.Implementation.UserMapper;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using SdkPrinter;
using Stubs.IdentityService;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The KM OpenAPI service (034) from the program's start, with the SDK's printer stand-in playing a KM device.
    /// </summary>
    public class KmOpenApiTests
    {
        /// <summary>
        /// Successful result block; ResultInfo 1 is accepted in these tests, 2 refused.
        /// </summary>
        private const string Ok = "<Result><ResultInfo>1</ResultInfo></Result>";
        /// <summary>
        /// Matches the MpsAuthentication application (No 7) in the device-info answer; the
        /// pull-print test swaps "&gt;7&lt;" for "&gt;9&lt;" to match Secure Print.
        /// </summary>
        private const string Version = "<FunctionVersion><ApplicationType>7</ApplicationType><Major>4</Major><Minor>1</Minor></FunctionVersion>";

        /// <summary>
        /// The program with the sign-in stand-ins (SignInHost) and a KM printer stand-in, a device session for AssetId, and
        /// Grace, a user of the identity stand-in whose numeric id the device is given.
        /// </summary>
        private sealed class Km : IDisposable
        {
            private readonly SignInHost _host;
            /// <summary>
            /// Serves the customer settings the host is pointed at; it is disposed together with
            /// the fixture.
            /// </summary>
            private readonly JsonServer _customerSettings;

            /// <summary>
            /// With null, no provisioning-options file is set and the host keeps its own default.
            /// </summary>
            public Km(string provisioningOptions = null)
            {
                Printer = new Printer("127.0.0.1", TestHost.FreePort(), "127.0.0.1");
                Printer.Start();
                var overrides = new System.Collections.Specialized.NameValueCollection { ["KmRemoteDevicePort"] = Printer.Address.Port.ToString() };
                if (provisioningOptions != null)
                {
                    overrides["KmAuthBrowserProvisioningOptionsFile"] = Path.GetTempFileName();
                    File.WriteAllText(overrides["KmAuthBrowserProvisioningOptionsFile"], provisioningOptions);
                }
                // The customer's settings (the settings cloud): none set, so a card swipe signs the card's user in.
                overrides["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
                // The body "{}" holds no settings, which is why a swipe here signs the card's user
                // in.
                _customerSettings = new JsonServer(overrides["SecureReleaseSettingsServiceAddress"], "{}");
                _host = new SignInHost(overrides);
                _host.Identity.AddUser(Grace);
                // Read by UpdateCachedApplicationList and GetScanCapabilitiesFromDevice: two
                // functions with their versions, two applications numbered 7 and 9, and one colour
                // type and one resolution for scanning.
                Printer.Answer("AppReqExtGetDeviceInfo", "<AppResExtGetDeviceInfo>" + Ok + "<DeviceInfo><Functions>" +
                    "<Function><Name>Authentication with Browser</Name><Major>4</Major><Minor>1</Minor></Function>" +
                    "<Function><Name>PullPrint with Browser</Name><Major>4</Major><Minor>5</Minor></Function></Functions>" +
                    "<Applications><Application><No>7</No><Name>MpsAuthentication</Name><FunctionVersion><ApplicationType>7</ApplicationType><Major>4</Major><Minor>1</Minor></FunctionVersion></Application>" +
                    "<Application><No>9</No><Name>Secure Print</Name><FunctionVersion><ApplicationType>9</ApplicationType><Major>4</Major><Minor>5</Minor></FunctionVersion></Application></Applications>" +
                    "<Scan><Function><ColorTypes><Value>FullColor</Value></ColorTypes><Resolutions><Value>Dpi300x300</Value></Resolutions></Function></Scan></DeviceInfo></AppResExtGetDeviceInfo>");
                // Blocks because a constructor cannot await; the refusal tests rely on no other
                // asset id having a session.
                Sessions.SaveSessionAsync(Sessions.CreateSession(CustomerId, AssetId)).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Same random Subject range as in the general-browser fixture; CardId is what a card
            /// swipe is looked up by.
            /// </summary>
            public IdentityUser Grace { get; } = new IdentityUser
            {
                Subject = new Random().Next(100000, 999999).ToString(), UserName = "grace", Password = "cobol", Email = "grace@example.org", Name = "Grace Hopper",
                CardId = "7031C40E00000000"
            };

            public Guid CustomerId => _host.CustomerId;
            public Guid AssetId => _host.AssetId;
            public System.Collections.Specialized.NameValueCollection Settings => _host.Settings;
            public Printer Printer { get; }
            public IContainer Container => _host.Container;
            public Stubs.PrintDataService.PrintDataServiceStandIn PrintData => _host.PrintData;
            public ISessionService Sessions => Container.Resolve<ISessionService>();

            /// <summary>
            /// Each call gives a new device object, pointed at the printer's address.
            /// </summary>
            public IKmDevice Device()
            {
                var device = Container.Resolve<Func<IKmDevice>>()();
                device.IpAddress = "127.0.0.1";
                return device;
            }

            /// <summary>Grace signs in with her password; the device's session gets her token.</summary>
            public async Task<(AccessToken, SppCredentials, ISession)> SignInAsync()
            {
                var credentials = new SppCredentials { Username = "grace", Password = "cobol", FirstName = "Grace", LastName = "Hopper", EmailAddress = "grace@example.org" };
                var token = await Container.Resolve<ISppAuthenticationService>().AuthenticateUserCredentialsAsync(credentials, CustomerId, AssetId);
                return (token, credentials, await Sessions.GetSessionAsync(AssetId));
            }

            /// <summary>A device request to the authentication-browser (or pull-print) server; the program's answer.</summary>
            public string Send(string message, string portSetting = "KmAuthListeningPort") =>
                Printer.SendToApplication(int.Parse(Settings[portSetting]), message);

            public void Dispose()
            {
                _host.Dispose();
                _customerSettings.Dispose();
                Printer.Dispose();
            }
        }

        /// <summary>
        /// The card data goes in as base64. The MAC here is dash-separated, unlike the colon form
        /// the general-browser tests send.
        /// </summary>
        private static string CardSwipe(Guid assetId, string product, byte[] data) =>
            $"<DevReqExtAuthenticateUser>{Version}<MfpNode>{assetId}</MfpNode><MacAddress>00-11-22-33-44-55</MacAddress><CardType>IcCard</CardType>" +
            $"<AuthenticationDevice><Product>{product}</Product></AuthenticationDevice><AuthenticationData>{Convert.ToBase64String(data)}</AuthenticationData></DevReqExtAuthenticateUser>";

        [Fact]
        public async Task Panel_sign_in_with_a_card_unlocks_the_panel_and_logout_locks_it()
        {
            using (var km = new Km())
            {
                // The card swipe is taken: the login completes once the card's user is found.
                var answer = km.Send(CardSwipe(km.AssetId, "HID OMNIKEY 5427 CK", new byte[] { 0x70, 0x31, 0xC4, 0x0E, 0, 0, 0, 0 }));
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                // The answer comes back before the user is found, so the sign-in finishes later.
                Assert.Contains("<Completion>false</Completion>", answer);

                // The card's user is signed in (identity stand-in); the panel is then unlocked for her.
                ISession session = null;
                // Polls up to 50 times at 200 ms, about 10 seconds, until the session holds a
                // token.
                for (var i = 0; i < 50 && session?.User?.AccessToken == null; i++)
                {
                    await Task.Delay(200);
                    session = await km.Sessions.GetSessionAsync(km.AssetId);
                }
                var token = session.User.AccessToken;
                Assert.NotNull(token);
                var credentials = await km.Container.Resolve<ISppAuthenticationService>().GetCredentialsFromAccessTokenAsync(token, km.AssetId);
                var manager = km.Container.Resolve<IKmDeviceManager>();
                var device = km.Device();
                // The same modulus as the general-browser fixture's UserId; for example, 654321 %
                // 30000 = 24321.
                var userId = (int.Parse(km.Grace.Subject) % 30000).ToString();
                // Answered before Unlock, which sends the authenticate-user request.
                km.Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser>" + Ok + "</AppResExtAuthenticateUser>");
                Assert.True(await manager.Unlock(device, token, credentials, session));
                var unlock = km.Printer.Received.Last(r => r.Name == "AppReqExtAuthenticateUser");
                // 7 is the number of the MpsAuthentication application in the device-info answer.
                Assert.Contains($"<ApplicationNo>7</ApplicationNo>", unlock.Message);
                Assert.Contains($"<UserID>{userId}</UserID>", unlock.Message);
                Assert.Contains($"<TrackName>{credentials.Username}</TrackName>", unlock.Message);
                // After the unlock, the session's user name is the device's user id, not "grace".
                Assert.Equal(userId, (await km.Sessions.GetSessionAsync(km.AssetId)).User.Username);

                km.Printer.Answer("AppReqExtLogoutUser", "<AppResExtLogoutUser>" + Ok + "</AppResExtLogoutUser>");
                // Lock sends the logout request, answered just above.
                Assert.True(await manager.Lock(device, km.AssetId));
                var logout = km.Printer.Received.Last(r => r.Name == "AppReqExtLogoutUser");
                Assert.Contains("<ApplicationNo>7</ApplicationNo>", logout.Message);

                // A refused unlock leaves no half-signed-in user in the session.
                km.Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>3</Code><Description>busy</Description></ErrorInfo></Result></AppResExtAuthenticateUser>");
                Assert.False(await manager.Unlock(device, token, credentials, await km.Sessions.GetSessionAsync(km.AssetId)));
                Assert.Null((await km.Sessions.GetSessionAsync(km.AssetId)).User.AccessToken);
            }
        }

        [Fact]
        public async Task Card_of_four_bytes_signs_in_the_user_of_its_id_padded_with_zeros()
        {
            using (var km = new Km())
            {
                // Only four bytes are sent, yet the user is still found, as the test name states.
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send(CardSwipe(km.AssetId, "HID OMNIKEY 5427 CK", new byte[] { 0x70, 0x31, 0xC4, 0x0E })));
                ISession session = null;
                for (var i = 0; i < 50 && session?.User?.AccessToken == null; i++)
                {
                    await Task.Delay(200);
                    session = await km.Sessions.GetSessionAsync(km.AssetId);
                }
                Assert.NotNull(session.User.AccessToken);
            }
        }

        [Fact]
        public void Card_requests_from_an_unknown_device_or_with_unreadable_card_data_are_refused()
        {
            using (var km = new Km())
            {
                // No session for the device.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send(CardSwipe(Guid.NewGuid(), "HID OMNIKEY 5427 CK", new byte[8])));
                // The node is no asset id.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send(CardSwipe(km.AssetId, "x", new byte[8]).Replace(km.AssetId.ToString(), "printer-1")));
                // A card reader that gave no data.
                var answer = km.Send(CardSwipe(km.AssetId, "HID OMNIKEY 5427 CK", new byte[0]).Replace("<AuthenticationData></AuthenticationData>", ""));
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                Assert.Contains("Data from your card is invalid", answer);
            }
        }

        [Fact]
        public async Task Authentication_browser_requests_are_answered_and_charges_are_posted_as_transactions()
        {
            // These limitations are read back unchanged by the function-limitation request below.
            const string options = "<AuthBrowserProvisioningOptions><FunctionLimitations><AllowCopy>true</AllowCopy><AllowScan>false</AllowScan>" +
                "<ReferenceLevel>3</ReferenceLevel></FunctionLimitations></AuthBrowserProvisioningOptions>";
            using (var km = new Km(options))
            {
                var head = $"{Version}<MfpNode>{km.AssetId}</MfpNode><MacAddress>00-11-22-33-44-55</MacAddress>";
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtConnect>{head}</DevReqExtConnect>"));

                var limits = km.Send($"<DevReqExtGetFunctionLimitation>{head}</DevReqExtGetFunctionLimitation>");
                Assert.Contains("<AllowCopy>true</AllowCopy>", limits);
                Assert.Contains("<AllowScan>false</AllowScan>", limits);
                Assert.Contains("<ReferenceLevel>3</ReferenceLevel>", limits);

                var charges = km.Send($"<DevReqExtGetChargeSetting>{head}</DevReqExtGetChargeSetting>");
                // The staple charge does not come from the options file, which holds only
                // limitations.
                Assert.Contains("<OnePointStaple>0.06</OnePointStaple>", charges);

                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtRequestCredit>{head}</DevReqExtRequestCredit>"));
                // A fixed wait before the unlocked flag is read, with no polling.
                await Task.Delay(300);
                Assert.True(KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).IsUnlocked);
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtReturnCredit>{head}</DevReqExtReturnCredit>"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifyCounter>{head}</DevReqExtNotifyCounter>"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifySpecialUserCharge>{head}<UserID>32001</UserID></DevReqExtNotifySpecialUserCharge>"));
                // A node that is no asset id is refused on logout too.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtNotifyLogout>{Version}<MfpNode>printer-1</MfpNode></DevReqExtNotifyLogout>"));

                // Grace signs in at the panel; her copy job is posted with the token kept at sign-in, her print job with the session's.
                var (token, credentials, session) = await km.SignInAsync();
                km.Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser>" + Ok + "</AppResExtAuthenticateUser>");
                Assert.True(await km.Container.Resolve<IKmDeviceManager>().Unlock(km.Device(), token, credentials, session));
                var userId = (int.Parse(km.Grace.Subject) % 30000).ToString();
                // One copy job and one print job; the test expects both to be posted to the
                // copy-transaction path.
                foreach (var (job, type) in new[] { ("j-1", "Copy"), ("j-2", "Print") })
                {
                    var answer = km.Send($"<DevReqExtNotifyCharge>{head}<UserID>{userId}</UserID><Counter><ColorTotal>2</ColorTotal><Total>2</Total></Counter>" +
                        $"<Job><JobID>{job}</JobID><Type>{type}</Type></Job><Charge><JobType>{type}</JobType><{type}><Documents><Document><Size>A4</Size><Color>Color</Color>" +
                        $"<PrintSide>Duplex</PrintSide><DocumentCount>2</DocumentCount></Document></Documents></{type}></Charge>" +
                        "<AuthenticationParameters><Parameter>1</Parameter></AuthenticationParameters><AnyParameterList><AnyParameter>1</AnyParameter></AnyParameterList></DevReqExtNotifyCharge>");
                    Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                    // Waits up to about 10 seconds for the post count on that path to reach 1
                    // after j-1 and 2 after j-2.
                    for (var i = 0; i < 50 && km.PrintData.Posted.Count(p => p.Path == "api/transactions/copy") < (job == "j-1" ? 1 : 2); i++)
                        await Task.Delay(200);
                }
                var posted = km.PrintData.Posted.Where(p => p.Path == "api/transactions/copy").ToList();
                Assert.Equal(2, posted.Count);
                // Both posts carry Grace's Subject as the caller.
                Assert.All(posted, p => Assert.Equal(km.Grace.Subject, p.Caller));
                Assert.All(posted, p => Assert.Equal(km.AssetId.ToString(), (string)p.Body["assetId"]));
            }
        }

        [Fact]
        public void Colour_printing_is_limited_as_the_provisioning_options_say()
        {
            // Only the public-user monochrome option is set; the answer allows monochrome and
            // refuses colour.
            using (var km = new Km("<AuthBrowserProvisioningOptions><FunctionLimitations><AllowPublicUserMonochromePrint>true</AllowPublicUserMonochromePrint>" +
                "</FunctionLimitations></AuthBrowserProvisioningOptions>"))
            {
                var limits = km.Send($"<DevReqExtGetFunctionLimitation>{Version}<MfpNode>{km.AssetId}</MfpNode><MacAddress>00-11-22-33-44-55</MacAddress></DevReqExtGetFunctionLimitation>");
                Assert.Contains("<AllowMonochromePrint>true</AllowMonochromePrint>", limits);
                Assert.Contains("<AllowColorPrint>false</AllowColorPrint>", limits);
            }
        }

        [Fact]
        public async Task Pull_print_session_is_kept_and_the_panel_goes_back_to_the_menu()
        {
            using (var km = new Km())
            {
                // Application type 9 and registration number 9 match Secure Print in the
                // device-info answer.
                var pull = $"{Version.Replace(">7<", ">9<")}<MfpNode>{km.AssetId}</MfpNode><ApplicationRegistration><No>9</No><Node>{km.AssetId}</Node></ApplicationRegistration>";
                var answer = km.Send($"<DevReqExtAuthenticateApplication>{pull}<UserName>alice</UserName></DevReqExtAuthenticateApplication>", "KmPullPrintListeningPort");
                // The answer names the user TEST, not the alice sent in the request.
                Assert.Contains("<UserName>TEST</UserName>", answer);
                // The application of a device the program does not know is refused.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtAuthenticateApplication>{pull.Replace(km.AssetId.ToString(), Guid.NewGuid().ToString())}<UserName>alice</UserName></DevReqExtAuthenticateApplication>", "KmPullPrintListeningPort"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifyPrintLimit>{pull}</DevReqExtNotifyPrintLimit>", "KmPullPrintListeningPort"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtBeginSession>{pull}<SessionID>s-1</SessionID></DevReqExtBeginSession>", "KmPullPrintListeningPort"));
                // The pull-print session id is saved as the session's engine session id.
                Assert.Equal("s-1", KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).EngineSessionId);
                // A session of a device the program does not know is refused.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtBeginSession>{pull.Replace(km.AssetId.ToString(), Guid.NewGuid().ToString())}<SessionID>s-2</SessionID></DevReqExtBeginSession>", "KmPullPrintListeningPort"));

                km.Printer.Answer("AppReqExtCloseApplication", "<AppResExtCloseApplication>" + Ok + "</AppResExtCloseApplication>");
                var manager = km.Container.Resolve<IKmDeviceManager>();
                // NavigateToMenu is synchronous and returns true on the printer's successful close
                // answer.
                Assert.True(manager.NavigateToMenu(km.Device(), "s-1", km.AssetId));
                var close = km.Printer.Received.Last(r => r.Name == "AppReqExtCloseApplication");
                Assert.Contains("<ApplicationNo>9</ApplicationNo>", close.Message);
                // The close request carries application 9 and the session id passed in.
                Assert.Contains("<SessionID>s-1</SessionID>", close.Message);

                // A ResultInfo 2 answer makes NavigateToMenu return false.
                km.Printer.Answer("AppReqExtCloseApplication", "<AppResExtCloseApplication><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>4</Code><Description>no session</Description></ErrorInfo></Result></AppResExtCloseApplication>");
                Assert.False(manager.NavigateToMenu(km.Device(), "s-1", km.AssetId));
            }
        }

        [Fact]
        public void Installed_applications_and_scan_capabilities_are_read_from_the_printer()
        {
            using (var km = new Km())
            {
                var manager = km.Container.Resolve<IKmDeviceManager>();
                var device = km.Device();
                // Reads the device info and fills the device's application list and function
                // versions.
                manager.UpdateCachedApplicationList(device);
                Assert.Equal(new[] { "MpsAuthentication", "Secure Print" }, device.InstalledApplications.Select(a => a.Name));
                // 4 comes from the Authentication with Browser function, and the minor 5 below
                // from PullPrint with Browser.
                Assert.Equal(4, device.AuthBrowserFunctionVersion.MajorFunctionVersion);
                Assert.Equal(5, device.PullPrintBrowserFunctionVersion.MinorFunctionVersion);
                Assert.False(manager.IsScanSupported(device));

                // A new device object; the capabilities come from the Scan element of the
                // device-info answer.
                var scan = manager.GetScanCapabilitiesFromDevice(km.Device());
                Assert.Equal(new[] { "FullColor" }, scan.ColorTypes);
                Assert.Equal(new[] { "Dpi300x300" }, scan.Resolutions);
                // At least one device-info request carried application type 6.
                Assert.Contains(km.Printer.Received, r => r.Name == "AppReqExtGetDeviceInfo" && r.Message.Contains("<ApplicationType>6</ApplicationType>"));
            }
        }

        [Fact]
        public void User_map_gives_the_token_back_until_it_expires()
        {
            // Entries live for 300 ms.
            var mapper = new InMemoryUserMapper(TimeSpan.FromMilliseconds(300));
            var param = mapper.AccessTokenToAuthParam(new AccessToken { AccessToken = "token-1" });
            // Two tokens get different parameters.
            Assert.NotEqual(param, mapper.AccessTokenToAuthParam(new AccessToken { AccessToken = "token-2" }));
            Assert.Equal("token-1", mapper.AuthParamToAccessToken(param).AccessToken);
            // Sleeps well past the 300 ms lifetime, after which the parameter no longer yields a
            // token.
            Thread.Sleep(1000);
            Assert.Null(mapper.AuthParamToAccessToken(param));
        }
    }
}
