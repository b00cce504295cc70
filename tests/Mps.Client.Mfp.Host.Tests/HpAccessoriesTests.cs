using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Threading;
using Autofac;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using HpPrinter;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP accessories callbacks, from the program's start, posted by the HP printer stand-in.
    /// </summary>
    public class HpAccessoriesTests : IDisposable
    {
        private const ushort KeyboardReaderVendor = 0x0801, KeyboardReaderProduct = 0x0002;
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly IContainer _container;
        private readonly ServiceRunner _runner;
        private readonly Guid _assetId = Guid.NewGuid(), _customerId = Guid.NewGuid();
        private readonly JsonServer _customerSettings;
        private readonly HttpListener _identityService = new HttpListener();
        private readonly BlockingCollection<string> _identityRequests = new BlockingCollection<string>();
        private readonly DevicePage _devicePage;

        public HpAccessoriesTests()
        {
            var settings = TestHost.Settings();
            settings["HpDeviceUrlFormat"] = "http://{0}:" + _printer.Port;
            settings["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            settings["IdentityServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
            // The customer has the card reader initialized through OXPd.
            _customerSettings = new JsonServer(settings["SecureReleaseSettingsServiceAddress"], "{\"ForceOnPremiseHpHomeDeviceAuthViaOxpd\":true}");
            // The identity service only records that the card's user is signed in there.
            _identityService.Prefixes.Add(settings["IdentityServiceAddress"]);
            _identityService.Start();
            _identityService.BeginGetContext(OnIdentityRequest, null);
            _container = Composition.BuildContainer(settings);
            _runner = new ServiceRunner(_container);
            _runner.Start();
            _devicePage = new DevicePage(settings["BaseUrl"], _assetId, _customerId);
            _devicePage.Next(Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods.ProcessApplicationVersion);
        }

        private void OnIdentityRequest(IAsyncResult result)
        {
            try
            {
                var context = _identityService.EndGetContext(result);
                _identityRequests.Add(context.Request.Url.AbsolutePath);
                context.Response.StatusCode = 503;
                context.Response.Close();
                _identityService.BeginGetContext(OnIdentityRequest, null);
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            _devicePage.Dispose();
            _runner.Dispose();
            _identityService.Close();
            _customerSettings.Dispose();
            _printer.Dispose();
        }

        private string Address => _container.Resolve<IAccessoriesEnvironment>().AccessoriesServiceAddress;

        private string ServerContextId => _container.Resolve<IServerContextIdSerializer>().Serialize(new ServerContextId
        {
            AssetId = _assetId, CustomerId = _customerId, UiType = "WJ27", DeviceAddress = "127.0.0.1", DevicePassword = _printer.AdminPassword
        });

        private ISession WaitForSession(Func<ISession, bool> done)
        {
            ISession session = null;
            for (var i = 0; i < 100 && (session == null || !done(session)); i++)
            {
                Thread.Sleep(100);
                session = _container.Resolve<ISessionService>().GetSessionAsync(_assetId).GetAwaiter().GetResult();
            }
            return session;
        }

        /// <summary>
        /// A keyboard-wedge report: no modifier, the key code in the third byte.
        /// </summary>
        private static byte[][] Keys(string text) =>
            text.Select(c => new byte[] { 0, 0, c == '\r' ? (byte)0x28 : c == '0' ? (byte)0x27 : (byte)(0x1E + c - '1'), 0, 0, 0, 0, 0 }).ToArray();

        [Fact]
        public void Accessories_AttachSwipeDetach_InitializesTheReaderAndSignsTheCardIn()
        {
            _printer.PostCardReaderEvent(Address, true, ServerContextId, KeyboardReaderVendor, KeyboardReaderProduct, "reader-1");

            // The device page and the printer's reader get the reader's context and this service's callback.
            var initialization = _devicePage.Next(Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods.InitializeCardReader)[0];
            Assert.Equal("reader-1", (string)initialization["VendorSpecificParameters"]["accessoryContextId"]);
            Assert.Equal(Address, (string)initialization["VendorSpecificParameters"]["hidCallbackRecord"]["uri"]);
            var session = WaitForSession(s => HpSession.Convert(s).AccessoryContextId == "reader-1");
            Assert.Equal("reader-1", HpSession.Convert(session).AccessoryContextId);
            Assert.Equal(new[] { "HidOpen reader-1", "HidStartReading reader-1" }, _printer.HidCalls);

            // The swipe comes back through the callback, is decoded and its user signed in.
            _printer.PostHidReports(null, null, "reader-1", KeyboardReaderVendor, KeyboardReaderProduct, Keys("4711\r"));
            Assert.True(_identityRequests.TryTake(out _, TimeSpan.FromSeconds(20)), "the swiped card's user was not signed in");

            _printer.PostCardReaderEvent(Address, false, ServerContextId, KeyboardReaderVendor, KeyboardReaderProduct, "reader-1");
            session = WaitForSession(s => HpSession.Convert(s).AccessoryContextId == null);
            Assert.Null(HpSession.Convert(session).AccessoryContextId);
        }

        [Fact]
        public void Accessories_CardOfAnUnknownType_IsNotSignedIn()
        {
            const ushort commonReaderVendor = 3111, commonReaderProduct = 15140;
            // The common card reader's read reply: "R00", the card type, the number of bits (hex), the data.
            Func<string, byte[]> read = cardType => System.Text.Encoding.ASCII.GetBytes("R00" + cardType + "1A0123456\r");

            _printer.PostHidReports(Address, ServerContextId, null, commonReaderVendor, commonReaderProduct, read("00FF"));
            Assert.False(_identityRequests.TryTake(out _, TimeSpan.FromSeconds(3)), "a card of an unknown type was signed in");

            _printer.PostHidReports(Address, ServerContextId, null, commonReaderVendor, commonReaderProduct, read("0001"));
            Assert.True(_identityRequests.TryTake(out _, TimeSpan.FromSeconds(20)), "the 26-bit card's user was not signed in");
        }
    }
}
