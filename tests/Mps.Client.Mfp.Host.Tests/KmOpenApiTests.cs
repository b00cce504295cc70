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
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The KM OpenAPI service (034) from the program's start, with the SDK's printer stand-in playing a KM device.
    /// </summary>
    public class KmOpenApiTests
    {
        private const string Ok = "<Result><ResultInfo>1</ResultInfo></Result>";
        private const string Version = "<FunctionVersion><ApplicationType>7</ApplicationType><Major>4</Major><Minor>1</Minor></FunctionVersion>";

        /// <summary>The program started with a KM printer stand-in, a device session for AssetId and a print-data service that records what is posted.</summary>
        private sealed class Km : IDisposable
        {
            private readonly HttpListener _printData = new HttpListener();

            public Km(string provisioningOptions = null)
            {
                Settings = TestHost.Settings();
                Printer = new Printer("127.0.0.1", TestHost.FreePort(), "127.0.0.1");
                Printer.Start();
                Settings["KmRemoteDevicePort"] = Printer.Address.Port.ToString();
                Settings["PrintDataServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
                if (provisioningOptions != null)
                {
                    Settings["KmAuthBrowserProvisioningOptionsFile"] = Path.GetTempFileName();
                    File.WriteAllText(Settings["KmAuthBrowserProvisioningOptionsFile"], provisioningOptions);
                }
                _printData.Prefixes.Add(Settings["PrintDataServiceAddress"]);
                _printData.Start();
                Task.Run(() => RecordPrintData());
                Container = Composition.BuildContainer(Settings);
                Runner = new ServiceRunner(Container);
                Runner.Start();
                Printer.Answer("AppReqExtGetDeviceInfo", "<AppResExtGetDeviceInfo>" + Ok + "<DeviceInfo><Functions>" +
                    "<Function><Name>Authentication with Browser</Name><Major>4</Major><Minor>1</Minor></Function>" +
                    "<Function><Name>PullPrint with Browser</Name><Major>4</Major><Minor>5</Minor></Function></Functions>" +
                    "<Applications><Application><No>7</No><Name>MpsAuthentication</Name><FunctionVersion><ApplicationType>7</ApplicationType><Major>4</Major><Minor>1</Minor></FunctionVersion></Application>" +
                    "<Application><No>9</No><Name>Secure Print</Name><FunctionVersion><ApplicationType>9</ApplicationType><Major>4</Major><Minor>5</Minor></FunctionVersion></Application></Applications>" +
                    "<Scan><Function><ColorTypes><Value>FullColor</Value></ColorTypes><Resolutions><Value>Dpi300x300</Value></Resolutions></Function></Scan></DeviceInfo></AppResExtGetDeviceInfo>");
                Sessions.SaveSessionAsync(new Session(CustomerId, AssetId)).GetAwaiter().GetResult();
            }

            public Guid CustomerId { get; } = Guid.NewGuid();
            public Guid AssetId { get; } = Guid.NewGuid();
            public System.Collections.Specialized.NameValueCollection Settings { get; }
            public Printer Printer { get; }
            public IContainer Container { get; }
            public ServiceRunner Runner { get; }
            public List<string> PrintData { get; } = new List<string>();
            public ISessionService Sessions => Container.Resolve<ISessionService>();

            public IKmDevice Device()
            {
                var device = Container.Resolve<Func<IKmDevice>>()();
                device.IpAddress = "127.0.0.1";
                return device;
            }

            /// <summary>A device request to the authentication-browser (or pull-print) server; the program's answer.</summary>
            public string Send(string message, string portSetting = "KmAuthListeningPort") =>
                Printer.SendToApplication(int.Parse(Settings[portSetting]), message);

            private void RecordPrintData()
            {
                while (_printData.IsListening)
                {
                    try
                    {
                        var context = _printData.GetContext();
                        using (var reader = new StreamReader(context.Request.InputStream))
                            lock (PrintData) PrintData.Add(context.Request.Url.AbsolutePath + " " + reader.ReadToEnd());
                        context.Response.StatusCode = 200;
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }

            public void Dispose()
            {
                Runner.Stop();
                Runner.Dispose();
                _printData.Close();
                Printer.Dispose();
            }
        }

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
                Assert.Contains("<Completion>false</Completion>", answer);

                var manager = km.Container.Resolve<IKmDeviceManager>();
                var device = km.Device();
                var request = new AuthenticateUserWithBrowserRequest(7, "AUTH_VENDOR_ID");
                request.ClientProtocol.FunctionVersion.Major = 4;
                request.ClientProtocol.FunctionVersion.Minor = 1;
                request.User.UserID = "3456";
                km.Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser>" + Ok + "</AppResExtAuthenticateUser>");
                Assert.True(await manager.Unlock(device, request, new AccessToken { AccessToken = "token-1" }, km.AssetId));
                var unlock = km.Printer.Received.Last(r => r.Name == "AppReqExtAuthenticateUser");
                Assert.Contains("<UserID>3456</UserID>", unlock.Message);
                Assert.Equal("3456", (await km.Sessions.GetSessionAsync(km.AssetId)).User.Username);

                km.Printer.Answer("AppReqExtLogoutUser", "<AppResExtLogoutUser>" + Ok + "</AppResExtLogoutUser>");
                Assert.True(await manager.Lock(device, km.AssetId));
                var logout = km.Printer.Received.Last(r => r.Name == "AppReqExtLogoutUser");
                Assert.Contains("<ApplicationNo>7</ApplicationNo>", logout.Message);

                // A refused unlock leaves no half-signed-in user in the session.
                km.Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>3</Code><Description>busy</Description></ErrorInfo></Result></AppResExtAuthenticateUser>");
                Assert.False(await manager.Unlock(device, request, new AccessToken { AccessToken = "token-2" }, km.AssetId));
                Assert.Null((await km.Sessions.GetSessionAsync(km.AssetId)).User.AccessToken);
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
                Assert.Contains("<OnePointStaple>0.06</OnePointStaple>", charges);

                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtRequestCredit>{head}</DevReqExtRequestCredit>"));
                await Task.Delay(300);
                Assert.True(KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).IsUnlocked);
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtReturnCredit>{head}</DevReqExtReturnCredit>"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifyCounter>{head}</DevReqExtNotifyCounter>"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifySpecialUserCharge>{head}<UserID>32001</UserID></DevReqExtNotifySpecialUserCharge>"));
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtNotifyLogout>{Version}<MfpNode>printer-1</MfpNode></DevReqExtNotifyLogout>"));

                // A print job of the signed-in user: two A4 duplex pages in colour, posted with the user's token.
                var session = await km.Sessions.GetSessionAsync(km.AssetId);
                session.User.AccessToken = new AccessToken { AccessToken = "token-1" };
                await km.Sessions.SaveSessionAsync(session);
                var answer = km.Send($"<DevReqExtNotifyCharge>{head}<UserID>3456</UserID><Counter><ColorTotal>2</ColorTotal><Total>2</Total></Counter>" +
                    "<Job><JobID>j-1</JobID><Type>Print</Type></Job><Charge><JobType>Print</JobType><Print><Documents><Document><Size>A4</Size><Color>Color</Color>" +
                    "<PrintSide>Duplex</PrintSide><DocumentCount>2</DocumentCount></Document></Documents></Print></Charge>" +
                    "<AuthenticationParameters><Parameter>1</Parameter></AuthenticationParameters><AnyParameterList><AnyParameter>1</AnyParameter></AnyParameterList></DevReqExtNotifyCharge>");
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                for (var i = 0; i < 50 && km.PrintData.Count == 0; i++)
                    await Task.Delay(200);
                var posted = Assert.Single(km.PrintData);
                Assert.StartsWith("/api/transactions/copy ", posted);
                Assert.Contains(km.AssetId.ToString(), posted);
            }
        }

        [Fact]
        public async Task Pull_print_session_is_kept_and_the_panel_goes_back_to_the_menu()
        {
            using (var km = new Km())
            {
                var pull = $"{Version.Replace(">7<", ">9<")}<MfpNode>{km.AssetId}</MfpNode><ApplicationRegistration><No>9</No><Node>{km.AssetId}</Node></ApplicationRegistration>";
                var answer = km.Send($"<DevReqExtAuthenticateApplication>{pull}<UserName>alice</UserName></DevReqExtAuthenticateApplication>", "KmPullPrintListeningPort");
                Assert.Contains("<UserName>TEST</UserName>", answer);
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifyPrintLimit>{pull}</DevReqExtNotifyPrintLimit>", "KmPullPrintListeningPort"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtBeginSession>{pull}<SessionID>s-1</SessionID></DevReqExtBeginSession>", "KmPullPrintListeningPort"));
                Assert.Equal("s-1", KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).EngineSessionId);
                // A session of a device the program does not know is refused.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtBeginSession>{pull.Replace(km.AssetId.ToString(), Guid.NewGuid().ToString())}<SessionID>s-2</SessionID></DevReqExtBeginSession>", "KmPullPrintListeningPort"));

                km.Printer.Answer("AppReqExtCloseApplication", "<AppResExtCloseApplication>" + Ok + "</AppResExtCloseApplication>");
                var manager = km.Container.Resolve<IKmDeviceManager>();
                Assert.True(manager.NavigateToMenu(km.Device(), "s-1", km.AssetId));
                var close = km.Printer.Received.Last(r => r.Name == "AppReqExtCloseApplication");
                Assert.Contains("<ApplicationNo>9</ApplicationNo>", close.Message);
                Assert.Contains("<SessionID>s-1</SessionID>", close.Message);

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
                manager.UpdateCachedApplicationList(device);
                Assert.Equal(new[] { "MpsAuthentication", "Secure Print" }, device.InstalledApplications.Select(a => a.Name));
                Assert.Equal(4, device.AuthBrowserFunctionVersion.MajorFunctionVersion);
                Assert.Equal(5, device.PullPrintBrowserFunctionVersion.MinorFunctionVersion);
                Assert.False(manager.IsScanSupported(device));

                var scan = manager.GetScanCapabilitiesFromDevice(km.Device());
                Assert.Equal(new[] { "FullColor" }, scan.ColorTypes);
                Assert.Equal(new[] { "Dpi300x300" }, scan.Resolutions);
                Assert.Contains(km.Printer.Received, r => r.Name == "AppReqExtGetDeviceInfo" && r.Message.Contains("<ApplicationType>6</ApplicationType>"));
            }
        }

        [Fact]
        public void User_map_gives_the_token_back_until_it_expires()
        {
            var mapper = new InMemoryUserMapper(TimeSpan.FromMilliseconds(300));
            var param = mapper.AccessTokenToAuthParam(new AccessToken { AccessToken = "token-1" });
            Assert.NotEqual(param, mapper.AccessTokenToAuthParam(new AccessToken { AccessToken = "token-2" }));
            Assert.Equal("token-1", mapper.AuthParamToAccessToken(param).AccessToken);
            Thread.Sleep(1000);
            Assert.Null(mapper.AuthParamToAccessToken(param));
        }
    }
}
