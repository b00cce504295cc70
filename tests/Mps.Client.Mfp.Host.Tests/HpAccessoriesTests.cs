using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using HpPrinter;
using Xunit;
using ClientMethods = Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP accessories callbacks, from the program's start, posted by the HP printer stand-in; the
    /// device page is connected and the card's user is known to the identity stand-in.
    /// </summary>
    public class HpAccessoriesTests : IDisposable
    {
        private const ushort KeyboardReaderVendor = 0x0801, KeyboardReaderProduct = 0x0002;
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly JsonServer _customerSettings;
        private readonly SignInHost _host;
        private readonly DevicePage _devicePage;

        public HpAccessoriesTests()
        {
            var settings = new NameValueCollection
            {
                ["HpDeviceUrlFormat"] = "http://{0}:" + _printer.Port,
                ["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService"
            };
            // The customer has the card reader initialized through OXPd.
            _customerSettings = new JsonServer(settings["SecureReleaseSettingsServiceAddress"], "{\"ForceOnPremiseHpHomeDeviceAuthViaOxpd\":true}");
            _host = new SignInHost(settings);
            _devicePage = new DevicePage(_host.BaseUrl, _host.AssetId, _host.CustomerId);
            _devicePage.Next(ClientMethods.ProcessApplicationVersion);
        }

        public void Dispose()
        {
            _devicePage.Dispose();
            _host.Dispose();
            _customerSettings.Dispose();
            _printer.Dispose();
        }

        private string Address => _host.Resolve<IAccessoriesEnvironment>().AccessoriesServiceAddress;

        private string ServerContextId => _host.Resolve<IServerContextIdSerializer>().Serialize(new ServerContextId
        {
            AssetId = _host.AssetId, CustomerId = _host.CustomerId, UiType = "WJ27", DeviceAddress = "127.0.0.1", DevicePassword = _printer.AdminPassword
        });

        private ISession WaitForSession(Func<ISession, bool> done)
        {
            ISession session = null;
            for (var i = 0; i < 100 && (session == null || !done(session)); i++)
            {
                Thread.Sleep(100);
                session = _host.Resolve<ISessionService>().GetSessionAsync(_host.AssetId).GetAwaiter().GetResult();
            }
            return session;
        }

        /// <summary>
        /// Keyboard-wedge reports: no modifier, the key code of each digit or Enter in the third byte.
        /// </summary>
        private static byte[][] Keys(string text) =>
            text.Select(c => new byte[] { 0, 0, c == '\r' ? (byte)0x28 : c == '0' ? (byte)0x27 : (byte)(0x1E + c - '1'), 0, 0, 0, 0, 0 }).ToArray();

        [Fact]
        public void Accessories_AttachSwipeDetach_InitializesTheReaderAndSignsTheCardsUserInOnTheDevicePage()
        {
            _printer.PostCardReaderEvent(Address, true, ServerContextId, KeyboardReaderVendor, KeyboardReaderProduct, "reader-1");

            // The device page and the printer's reader get the reader's context and this service's callback.
            var initialization = _devicePage.Next(ClientMethods.InitializeCardReader)[0];
            Assert.Equal("reader-1", (string)initialization["VendorSpecificParameters"]["accessoryContextId"]);
            Assert.Equal(Address, (string)initialization["VendorSpecificParameters"]["hidCallbackRecord"]["uri"]);
            var session = WaitForSession(s => HpSession.Convert(s).AccessoryContextId == "reader-1");
            Assert.Equal("reader-1", HpSession.Convert(session).AccessoryContextId);
            Assert.Equal(new[] { "HidOpen reader-1", "HidStartReading reader-1" }, _printer.HidCalls);

            // The swipe comes back through the callback, is decoded, and its user reaches the device page.
            _printer.PostHidReports(null, null, "reader-1", KeyboardReaderVendor, KeyboardReaderProduct, Keys(_host.Ada.CardId + "\r"));
            var swipe = _devicePage.Next(ClientMethods.ProcessCardSwipe);
            Assert.Equal("ada", (string)swipe[0]["Username"]);
            Assert.Equal(_host.Ada.CardId, (string)swipe[0]["CardId"]);
            Assert.False(string.IsNullOrEmpty((string)swipe[1]["AccessToken"]));

            _printer.PostCardReaderEvent(Address, false, ServerContextId, KeyboardReaderVendor, KeyboardReaderProduct, "reader-1");
            session = WaitForSession(s => HpSession.Convert(s).AccessoryContextId == null);
            Assert.Null(HpSession.Convert(session).AccessoryContextId);
        }

        [Fact]
        public void Accessories_CardWhoseReportAfterAnEarlierCardsEndIsMissing_IsNotSignedIn()
        {
            // The printer's report numbered between the two of this device goes to another device: for this one a report is
            // missing after the first card's end, so what follows that end is no whole card, though it reads as Ada's.
            var otherContextId = _host.Resolve<IServerContextIdSerializer>().Serialize(new ServerContextId
            {
                AssetId = Guid.NewGuid(), CustomerId = _host.CustomerId, UiType = "WJ27", DeviceAddress = "127.0.0.1", DevicePassword = _printer.AdminPassword
            });
            _printer.PostHidReports(Address, ServerContextId, null, KeyboardReaderVendor, KeyboardReaderProduct, Keys("77\r" + _host.Ada.CardId.Substring(0, 4)));
            _printer.PostHidReports(Address, otherContextId, null, KeyboardReaderVendor, KeyboardReaderProduct, Keys("5"));
            _printer.PostHidReports(Address, ServerContextId, null, KeyboardReaderVendor, KeyboardReaderProduct, Keys(_host.Ada.CardId.Substring(4) + "\r"));
            Thread.Sleep(3000);
            Assert.Null(_host.Resolve<ISessionService>().GetSessionAsync(_host.AssetId).GetAwaiter().GetResult()?.User?.CardId);
        }

        [Fact]
        public void Accessories_CardOfAnUnknownType_IsNotSignedIn()
        {
            const ushort commonReaderVendor = 3111, commonReaderProduct = 15140;
            // The common card reader's read reply: "R00", the card type, the number of bits (hex), the data.
            Func<string, byte[]> read = cardType => System.Text.Encoding.ASCII.GetBytes("R00" + cardType + "1A01230502\r");

            _printer.PostHidReports(Address, ServerContextId, null, commonReaderVendor, commonReaderProduct, read("00FF"));
            Thread.Sleep(3000);
            Assert.Null(_host.Resolve<ISessionService>().GetSessionAsync(_host.AssetId).GetAwaiter().GetResult()?.User?.CardId);

            // The default 26-bit decoding of a card with both parity bits set: facility 2, id 37248.
            _printer.PostHidReports(Address, ServerContextId, null, commonReaderVendor, commonReaderProduct, read("0001"));
            Assert.Equal("237248", (string)_devicePage.Next(ClientMethods.ProcessCardSwipe)[0]["CardId"]);
        }
    }
}
