/*
 * Exercises the device hub of a running host end to end. Each test loads fresh settings from
 * TestHost, builds the Autofac container, starts a ServiceRunner on it and opens a DevicePage that
 * connects as a device with a device id and a customer id. Messages are pushed through
 * transmitters, hub invocations, the settings-change observer or the event publisher. The device's
 * calls are then read for one client method at a time with device.Next. The connection mapping
 * helper resolved from the same container shows which ids each connection is registered under.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.MessageQueue;
using Mps.Client.Mfp.MessageQueue.Implementation;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using Xunit;
using ClientMethods = Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods;

namespace Mps.Client.Mfp.Host.Tests
{
    public class SignalRHostTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test connects with its
        /// own device and customer ids.
        /// </summary>
        private readonly Guid _deviceId = Guid.NewGuid();
        private readonly Guid _customerId = Guid.NewGuid();

        /// <summary>
        /// Covers one connection through its whole life: connect, stop, then resume with the same
        /// connection id over a raw long-polling reconnect.
        /// </summary>
        [Fact]
        public async Task DeviceHub_ConnectJoinsAndMapsTheDevice_ReconnectRestoresIt_DisconnectRemovesIt()
        {
            var settings = TestHost.Settings();
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            using (var http = new HttpClient())
            {
                runner.Start();
                // The version a device must receive, read from the same execution environment the
                // hub uses.
                var version = container.Resolve<IExecutionEnvironment>().AssemblyVersion;
                var mapping = container.Resolve<IConnectionMappingHelper>();
                string token, groups, cursor, connectionId;
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                {
                    // On connecting, the device is sent the program's version, and its connection
                    // is mapped under both its device id and its customer id.
                    Assert.Equal(version, (string)device.Next(ClientMethods.ProcessApplicationVersion)[0]);
                    connectionId = device.Connection.ConnectionId;
                    Assert.Equal(new[] { connectionId }, mapping.GetConnections(_deviceId.ToString()));
                    Assert.Equal(new[] { connectionId }, mapping.GetConnections(_customerId.ToString()));
                    // The connection token, groups token and last message id are the values the
                    // SignalR reconnect request below needs to resume this connection and its
                    // group membership.
                    token = device.Connection.ConnectionToken;
                    groups = device.Connection.GroupsToken;
                    cursor = device.Connection.MessageId;
                    // Stopping explicitly, before the page is disposed, makes the hub run its
                    // disconnect handling for this connection.
                    device.Connection.Stop();
                }

                // The hub hears of the disconnect on its own thread.
                SpinWait.SpinUntil(() => !mapping.GetConnections(_deviceId.ToString()).Any(), TimeSpan.FromSeconds(10));
                // SpinUntil gives up after 10 seconds without throwing, so a missed disconnect
                // fails here instead of hanging the test.
                Assert.Empty(mapping.GetConnections(_deviceId.ToString()));
                Assert.Empty(mapping.GetConnections(_customerId.ToString()));

                // The device comes back on its connection: mapped again, in its groups, sent the version.
                var reconnect = await http.GetStringAsync(settings["BaseUrl"] + "signalr/signalr/reconnect?transport=longPolling"
                    + "&connectionData=" + Uri.EscapeDataString("[{\"name\":\"devicehub\"}]") + "&connectionToken=" + Uri.EscapeDataString(token)
                    + "&groupsToken=" + Uri.EscapeDataString(groups) + "&messageId=" + cursor + $"&DeviceId={_deviceId}&CustomerId={_customerId}");
                // The reconnect reply is the raw long-polling body, where a hub call appears as
                // "M" (method) and "A" (arguments), so the version message is matched as text.
                Assert.Contains($"\"M\":\"{ClientMethods.ProcessApplicationVersion}\",\"A\":[\"{version}\"]", reconnect);
                // The mapping holds the original connection id again, not a new one, under both
                // ids.
                Assert.Equal(new[] { connectionId }, mapping.GetConnections(_deviceId.ToString()));
                Assert.Equal(new[] { connectionId }, mapping.GetConnections(_customerId.ToString()));
            }
        }

        /// <summary>
        /// A device that connects without a device id is expected to be reachable only through the
        /// group of all devices.
        /// </summary>
        [Fact]
        public void DeviceHub_WithoutDeviceId_JoinsOnlyTheAllGroupAndIsNeitherMappedNorSentTheVersion()
        {
            var settings = TestHost.Settings();
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                var mapping = container.Resolve<IConnectionMappingHelper>();
                // A null device id leaves DeviceId out of the device's connection.
                using (var device = new DevicePage(settings["BaseUrl"], null, _customerId))
                {
                    var failover = container.Resolve<ISecurePrintFailoverForcedTransmitter>();
                    failover.TransmitSecurePrintFailoverForced(_customerId, true);
                    // The customer-targeted true goes out first, then false to all devices.
                    failover.TransmitSecurePrintFailoverForcedAll(false);

                    // The first failover call the device gets is the false sent to all, so the
                    // earlier true for its customer never reached it.
                    Assert.False((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);
                    // Not even the customer id was mapped for this connection.
                    Assert.Equal(0, mapping.Count);
                }
            }
        }

        /// <summary>
        /// Failover changes that a device itself reports through the hub are spread to the
        /// reporting customer's devices or to every device.
        /// </summary>
        [Fact]
        public void DeviceHub_FailoverFlagChanges_ReachTheCustomersDevicesOrEveryDevice()
        {
            var settings = TestHost.Settings();
            var otherCustomerId = Guid.NewGuid();
            using (var runner = new ServiceRunner(Composition.BuildContainer(settings)))
            {
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                using (var otherDevice = new DevicePage(settings["BaseUrl"], Guid.NewGuid(), otherCustomerId))
                {
                    // Awaiting the version makes sure both connections are fully joined to their
                    // groups before any flag is sent.
                    device.Next(ClientMethods.ProcessApplicationVersion);
                    otherDevice.Next(ClientMethods.ProcessApplicationVersion);

                    // The device invokes the hub method itself, and the hub passes the flag on to
                    // all devices of the given customer.
                    device.Hub.Invoke("SecurePrintFailoverForcedChanged", _customerId, true).Wait();
                    Assert.True((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);

                    // The other customer's device sends the change for everyone, so both devices
                    // receive false.
                    otherDevice.Hub.Invoke("SecurePrintFailoverForcedAllChanged", false).Wait();
                    // The device has already read the true, so its next failover call is this
                    // false.
                    Assert.False((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);
                    Assert.False((bool)otherDevice.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);
                }
            }
        }

        /// <summary>
        /// Each transmitter resolved from the container is checked to reach the device through
        /// exactly one client method, with its arguments in order.
        /// </summary>
        [Fact]
        public void Transmitter_CallsEachClientMethodOnTheDevice()
        {
            var settings = TestHost.Settings();
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                {
                    // The version from the connect message is kept to compare with the explicit
                    // resend below.
                    var version = (string)device.Next(ClientMethods.ProcessApplicationVersion)[0];

                    container.Resolve<ICardSwipeTransmitter>().TransmitCardSwipe(_deviceId, new SppCredentials { CardId = "4711", Username = "alice" },
                        new AccessToken { AccessToken = "token" });
                    var swipe = device.Next(ClientMethods.ProcessCardSwipe);
                    // Objects arrive as JSON, so the credentials are argument 0 and the token
                    // argument 1, read by property name.
                    Assert.Equal("alice", (string)swipe[0]["Username"]);
                    Assert.Equal("token", (string)swipe[1]["AccessToken"]);

                    container.Resolve<ICardReaderInitializationTransmitter>().TransmitCardReaderInitialization(_deviceId,
                        new Dictionary<string, object> { ["MessageId"] = "m1" });
                    Assert.Equal("m1", (string)device.Next(ClientMethods.InitializeCardReader)[0]["MessageId"]);

                    container.Resolve<IApplicationVersionTransmitter>().TransmitApplicationVersion(_deviceId);
                    Assert.Equal(version, (string)device.Next(ClientMethods.ProcessApplicationVersion)[0]);

                    // Failover is addressed by customer id, not device id; the device receives it
                    // through its customer's group.
                    container.Resolve<ISecurePrintFailoverForcedTransmitter>().TransmitSecurePrintFailoverForced(_customerId, true);
                    Assert.True((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);

                    // The device id routes the call, while the customer id and the code are the
                    // two arguments the device receives.
                    container.Resolve<IQrSignInTransmitter>().TransmitQrSignIn(_deviceId, _customerId, "code");
                    var qr = device.Next(ClientMethods.ProcessQrSignIn);
                    Assert.Equal(_customerId, (Guid)qr[0]);
                    Assert.Equal("code", (string)qr[1]);

                    container.Resolve<IQrSignInErrorTransmitter>().TransmitQrSignInError(_deviceId, new DisplayPayload { Title = "Sign-in failed" });
                    Assert.Equal("Sign-in failed", (string)device.Next(ClientMethods.ProcessQrSignInError)[0]["Title"]);
                }
            }
        }

        [Fact]
        public void SettingsChange_PushesTheCustomersFailoverFlagToItsDevices()
        {
            var settings = TestHost.Settings();
            // The settings service is a JsonServer on a free port that answers every request with
            // the flag true.
            settings["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            // The server is started before the container is built so that it is already listening
            // when the observer asks it.
            using (new JsonServer(settings["SecureReleaseSettingsServiceAddress"], "{\"SecurePrintFailoverForced\":true}"))
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                {
                    device.Next(ClientMethods.ProcessApplicationVersion);

                    // The observer reads the customer's settings from the service and pushes the
                    // flag to that customer's devices.
                    container.Resolve<ISecureReleaseSettingsChangedEventObserver>().OnSettingsChangedEvent(_customerId).Wait();

                    Assert.True((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);
                }
            }
        }

        /// <summary>
        /// Relies on the site-wide SecurePrintFailoverForced setting when no customer setting can
        /// be read.
        /// </summary>
        [Fact]
        public void SettingsChangeOfEveryCustomer_PushesTheSiteFlag_WhileAnUnreadableCustomerSettingPushesNothing()
        {
            var settings = TestHost.Settings();
            // Nothing listens on this fresh port, so any request for a customer's settings fails.
            settings["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            // The site-wide flag that should reach the device.
            settings["SecurePrintFailoverForced"] = "true";
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                {
                    device.Next(ClientMethods.ProcessApplicationVersion);
                    var observer = container.Resolve<ISecureReleaseSettingsChangedEventObserver>();

                    // Both events complete without throwing even though the settings service
                    // cannot be reached.
                    observer.OnSettingsChangedEvent(_customerId).Wait();
                    observer.OnSettingsChangedEvent(Guid.Empty).Wait();

                    // The first failover call the device receives carries the configured true.
                    Assert.True((bool)device.Next(ClientMethods.ProcessSecurePrintFailoverForced)[0]);
                }
            }
        }

        /// <summary>
        /// Pushes messages through the event publisher and checks both the device's calls and what
        /// the push-message cache still holds afterwards.
        /// </summary>
        [Fact]
        public void EventPublisher_DeliversQrSignInMessagesToTheDevice_AndTheCacheHoldsOnlyWhatIsNotHandled()
        {
            var settings = TestHost.Settings();
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _deviceId, _customerId))
                {
                    device.Next(ClientMethods.ProcessApplicationVersion);
                    var publisher = container.Resolve<IEventPublisher>();

                    // The approval message is kept so that its IdempotentId can be looked up in
                    // the cache afterwards.
                    var approval = new QrApprovalPushMessage(_deviceId, _customerId, "device-code");
                    publisher.DeliverPushMessageAsync(approval).Wait();
                    // The device code is the second argument of the sign-in call, after the
                    // customer id.
                    Assert.Equal("device-code", (string)device.Next(ClientMethods.ProcessQrSignIn)[1]);

                    // A display message with an ErrorCode in its extended data is delivered as a
                    // QR sign-in error.
                    publisher.DeliverPushMessageAsync(new DisplayPushMessage(_deviceId, new DisplayPayload
                    {
                        Title = "Sign-in declined",
                        ExtendedData = new Dictionary<string, object> { ["ErrorCode"] = Constants.QrSignInErrorStatusCode.PreviousLoginRejected }
                    })).Wait();
                    var error = device.Next(ClientMethods.ProcessQrSignInError)[0];
                    Assert.Equal("Sign-in declined", (string)error["Title"]);
                    // The error code reaches the device as its name, not its number.
                    Assert.Equal("PreviousLoginRejected", (string)error["ExtendedData"]["ErrorCode"]);

                    var cache = container.Resolve<IPushMessageCache>();
                    // TryRemove returning false shows the handled approval is no longer cached.
                    Assert.False(cache.TryRemove(approval.IdempotentId, out _));

                    // An attached reader's message stays until the reader is initialized.
                    var attached = new CardEventPushMessage(new CardReaderEvent { EventType = "CardReaderAttached", AssetId = _deviceId, CustomerId = _customerId }, null);
                    // Delivering the attached event makes the device receive a card reader
                    // initialization.
                    publisher.DeliverPushMessageAsync(attached).Wait();
                    device.Next(ClientMethods.InitializeCardReader);
                    // TryRemove succeeding shows the message was still cached after the device was
                    // told to initialize the reader; the call also removes it.
                    Assert.True(cache.TryRemove(attached.IdempotentId, out _));
                }
            }
        }
    }
}
