/*
 * Checks that card reader events written to a locally served SQS-style queue are read by the
 * started program and handed to reader processing. Messages are deleted depending on whether the
 * reader's initialization is confirmed. Run builds a container whose settings point at local queue
 * and customer-settings servers, starts the services and connects a device page. It then writes a
 * detached event for another asset and an attached event for the page's asset, runs the test's
 * check and returns the message bodies the queue still holds. The customer setting decides whether
 * the printer confirms the initialization.
 */
using System;
using System.Linq;
using System.Threading;
using Autofac;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using HpPrinter;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using SqsQueueServer;
using Xunit;
using ClientMethods = Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The card event queue, read from the program's start on the queue stand-in.
    /// </summary>
    public class MessageQueueTests
    {
        /// <summary>
        /// Fresh ids per test instance. The attached event uses _assetId, which is the asset of the
        /// device page, while the detached event gets an unrelated random asset.
        /// </summary>
        private readonly Guid _assetId = Guid.NewGuid(), _customerId = Guid.NewGuid();

        [Fact]
        public void QueueListeningService_HandsCardEventsToTheProcessor_WhichDeletesEachOnceTheReaderIsDoneWith()
        {
            using (var printer = new Printer().Start(TestHost.FreePort()))
            {
                // The customer has its card readers initialized through OXPd, so the printer confirms the attach.
                var queue = Run("{\"ForceOnPremiseHpHomeDeviceAuthViaOxpd\":true}", printer, (device, queueServer) =>
                {
                    // The page's InitializeCardReader call carries the queue message's MessageId.
                    // The wait then lasts until both events have left the queue.
                    Assert.NotNull((string)device.Next(ClientMethods.InitializeCardReader)[0]["MessageId"]);
                    WaitUntil(() => queueServer.Bodies("card-events").Count == 0);
                });
                Assert.Empty(queue);
                // The printer saw the reader opened and then set reading, both for the attached
                // event's context id.
                Assert.Equal(new[] { "HidOpen reader-1", "HidStartReading reader-1" }, printer.HidCalls);
            }
        }

        [Fact]
        public void QueueListeningService_LeavesAnAttachedReadersMessageOnTheQueueUntilTheReaderIsInitialized()
        {
            // The device page initializes the reader, and nothing has confirmed that yet.
            var queue = Run("{\"ForceOnPremiseHpHomeDeviceAuthViaOxpd\":false}", null, (device, queueServer) =>
            {
                // No printer runs here, so nothing can confirm the initialization the page
                // receives.
                device.Next(ClientMethods.InitializeCardReader);
                // Exactly one message stays; the detached event's message is gone.
                WaitUntil(() => queueServer.Bodies("card-events").Count == 1);
            });
            Assert.Contains("CardReaderAttached", queue.Single());
        }

        // Puts a detached and an attached reader's events on the queue that the started program reads;
        // returns what the queue keeps after the check.
        private string[] Run(string customerSettings, Printer printer, Action<DevicePage, QueueServer> check)
        {
            // Each local server gets its own free port, so test runs don't clash.
            var settings = TestHost.Settings();
            settings["CardEventQueue"] = "Sqs";
            settings["SqsServiceUrl"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
            settings["SecureReleaseSettingsServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/SecureReleaseSettingsService";
            // With a null printer, the interpolated port is empty and the format ends in a bare
            // colon.
            settings["HpDeviceUrlFormat"] = "http://{0}:" + printer?.Port;
            // The settings and queue servers are created before the container and disposed after
            // it, in reverse order.
            using (new JsonServer(settings["SecureReleaseSettingsServiceAddress"], customerSettings))
            using (var queueServer = new QueueServer(settings["SqsServiceUrl"], "card-events"))
            using (var container = Composition.BuildContainer(settings))
            using (var runner = new ServiceRunner(container))
            {
                // The queue server starts before the runner, so the listening service finds the
                // card-events queue when it starts.
                queueServer.Start();
                runner.Start();
                using (var device = new DevicePage(settings["BaseUrl"], _assetId, _customerId))
                {
                    // Events are written only after the page has received
                    // ProcessApplicationVersion, so the page is already connected when the
                    // attached event is handled.
                    device.Next(ClientMethods.ProcessApplicationVersion);
                    var writer = container.Resolve<ICardEventQueueWriter>();
                    writer.Write(new CardReaderEvent { EventType = "CardReaderDetached", AssetId = Guid.NewGuid(), CustomerId = _customerId });
                    writer.Write(new CardReaderEvent
                    {
                        EventType = "CardReaderAttached", AssetId = _assetId, CustomerId = _customerId, AccessoriesContextId = "reader-1",
                        DeviceIpAddress = "127.0.0.1", DevicePassword = printer?.AdminPassword, UiType = "WJ27"
                    });
                    check(device, queueServer);
                    // The remaining bodies are read while the queue server still runs, before the
                    // using blocks dispose it.
                    return queueServer.Bodies("card-events").ToArray();
                }
            }
        }

        /// <summary>
        /// Stops after 100 checks, about 10 s, without failing; the caller's later assertions
        /// report a timeout.
        /// </summary>
        private static void WaitUntil(Func<bool> done)
        {
            for (var i = 0; i < 100 && !done(); i++)
                Thread.Sleep(100);
        }
    }
}
