/*
 * Starts the whole program through ServiceRunner and sends it cloud commands, checking what
 * reaches a local printer, the relay's callback endpoint, or a settings-change subscriber.
 * StartedProgram builds the container from test settings, starts a local identity service and the
 * relay, and subscribes itself to ISppSettingsService before the runner starts. Every notification
 * it receives is queued in a BlockingCollection for the test thread to take. An on-premise site
 * connects to the relay over a WebSocket and is driven by relay.Call; a cloud-hosted site is
 * driven by events published to a RabbitMQ fanout exchange, and the relay then sees no connection.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using Autofac;
using CloudRelay;
using HpPrinter;
using Stubs.IdentityService;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The cloud's commands from the program's start: over the relay stand-in's link (on-premise sites) and over
    /// RabbitMQ (cloud-hosted sites, with rabbitmq-server running on 127.0.0.1).
    /// </summary>
    public class CloudConnectorTests
    {
        /// <summary>
        /// One shared limit for every wait in these tests: relay calls, callbacks, connections and
        /// notifications.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        [Fact]
        public void Relay_PingAndInstall_ReachTheDeploymentServiceAndThePrinter()
        {
            using (var printer = new Printer().Start(TestHost.FreePort()))
            using (var relay = new RelayServer(TestHost.FreePort()))
            using (var program = new StartedProgram(relay, cloudBasedSite: false, printer))
            {
                // Ping's answer and a successful install's outcome name the program's entry assembly, which the
                // test runner lacks: Ping's outcome is checked, and the install on the printer.
                relay.Call("Ping", new JArray(Request(relay, "ping", Device())), Timeout);
                // Ping answers asynchronously by posting to the callback URL built by Request;
                // TakeCallback returns that path together with the posted body.
                var ping = relay.TakeCallback(Timeout);
                Assert.Equal("/callbacks/ping", ping.Key);
                Assert.Equal("Success", (string)ping.Value["result"]["code"]);

                var install = relay.Call("Install", new JArray(Install(relay, printer.AdminPassword)), Timeout);
                // The install is only accepted by the call itself; the agents are installed on the
                // printer afterwards, so the loop below polls for them.
                Assert.Equal("Accepted", (string)install["result"]["Result"]["Code"]);
                var end = DateTime.UtcNow + Timeout;
                // Waits for at least 5 agents or the timeout, whichever comes first, checking
                // every 100 ms.
                while (printer.Agents.Count < 5 && DateTime.UtcNow < end)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains(printer.Agents.Keys, agent => agent.StartsWith("authentication"));
            }
        }

        [Fact]
        public void Relay_InstallWithAWrongAdminPassword_ComesBackAsAFailedInstall()
        {
            using (var printer = new Printer().Start(TestHost.FreePort()))
            using (var relay = new RelayServer(TestHost.FreePort()))
            using (var program = new StartedProgram(relay, cloudBasedSite: false, printer))
            {
                relay.Call("Install", new JArray(Install(relay, "wrong")), Timeout);

                var outcome = relay.TakeCallback(Timeout);
                // The failure comes back through the install callback, not the call's own answer,
                // and names the model sent by Device().
                Assert.Equal("InstallFail", (string)outcome.Value["result"]["code"]);
                Assert.Equal("M480", (string)outcome.Value["result"]["parameters"]["deviceModel"]);
                Assert.Empty(printer.Agents);
            }
        }

        [Fact]
        public void Relay_ChangeNotification_ReachesItsObserver()
        {
            using (var relay = new RelayServer(TestHost.FreePort()))
            using (var program = new StartedProgram(relay, cloudBasedSite: false))
            {
                // The notify methods take no parameters; the program reports its own customer id
                // to the subscriber.
                var answer = relay.Call("NotifyThemeChanged", new JArray(), Timeout);

                Assert.Null(answer["error"]);
                Assert.Equal(program.CustomerId, program.TakeNotification());
            }
        }

        [Fact]
        public void Relay_UnknownMethod_IsRefusedAndALostLinkReconnects()
        {
            using (var relay = new RelayServer(TestHost.FreePort()))
            using (var program = new StartedProgram(relay, cloudBasedSite: false))
            {
                // A method the program does not handle is answered with an error object whose code
                // is -32601.
                Assert.Equal(-32601, (int)relay.Call("Reboot", new JArray(), Timeout)["error"]["code"]);

                relay.DropConnection();
                // Waits until the relay has seen a second connection, that is, until the program
                // has reconnected after the drop.
                relay.WaitForConnections(2, Timeout);

                Assert.Null(relay.Call("NotifySettingsChanged", new JArray(), Timeout)["error"]);
                Assert.Equal(program.CustomerId, program.TakeNotification());
            }
        }

        [Fact]
        public void RabbitMq_ChangeEvent_ReachesItsObserverOnACloudHostedSite()
        {
            var customerId = Guid.NewGuid();
            // Expects a local broker on the default port with the guest account.
            var factory = new ConnectionFactory { HostName = "127.0.0.1", Port = 5672, UserName = "guest", Password = "guest" };
            using (var relay = new RelayServer(TestHost.FreePort()))
            using (var program = new StartedProgram(relay, cloudBasedSite: true))
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                const string exchange = "secure-release-settings-SecureReleaseSettingsChangedEvent";
                // The exchange is declared here as well, durable and fanout, so publishing works
                // even before the program's observer has declared it.
                channel.ExchangeDeclare(exchange, ExchangeType.Fanout, durable: true, autoDelete: false);
                var body = Encoding.UTF8.GetBytes(new JObject { ["CustomerId"] = customerId }.ToString());

                // The observer service subscribes in the background: publish until its queue takes the event.
                Guid? notified = null;
                // Up to 100 attempts of 300 ms each, about 30 seconds, republishing the event
                // until the observer's queue is bound and the event gets through.
                for (var attempt = 0; attempt < 100 && notified == null; attempt++)
                {
                    channel.BasicPublish(exchange, string.Empty, null, body);
                    notified = program.TakeNotification(TimeSpan.FromMilliseconds(300));
                }

                Assert.Equal(customerId, notified);
                // A cloud-hosted site never connects to the relay.
                Assert.Equal(0, relay.Connections);
            }
        }

        private static JObject Device()
        {
            // Each call gives a new device id; the model M480 is what the failed-install callback
            // reports back.
            return new JObject { ["Id"] = Guid.NewGuid(), ["Make"] = "Hewlett-Packard", ["Model"] = "M480", ["NetworkAddress"] = "127.0.0.1", ["ProvisioningApi"] = "hp" };
        }

        private static JObject Install(RelayServer relay, string adminPassword)
        {
            var settings = new JObject
            {
                ["AuthenticationWorkflows"] = new JArray("card", "user-password"),
                ["AdministratorCredentials"] = new JObject { ["Username"] = "admin", ["Password"] = adminPassword }
            };
            return Request(relay, "install", new JObject { ["Device"] = Device(), ["Settings"] = settings });
        }

        private static JObject Request(RelayServer relay, string callback, JObject data)
        {
            return new JObject
            {
                ["Callback"] = $"http://127.0.0.1:{relay.Port}/callbacks/{callback}",
                ["WorkflowId"] = Guid.NewGuid().ToString(),
                ["Data"] = data
            };
        }

        /// <summary>
        /// The program started with the relay stand-in's address, recording the customers whose settings the
        /// settings service is told have changed.
        /// </summary>
        private sealed class StartedProgram : ISettingsChangeSubscriber, IDisposable
        {
            private readonly ServiceRunner _runner;
            private readonly IdentityServiceStandIn _identity;
            private readonly BlockingCollection<Guid> _notifications = new BlockingCollection<Guid>();

            public StartedProgram(RelayServer relay, bool cloudBasedSite, Printer printer = null)
            {
                // Order matters: the relay and identity service must be listening before the
                // container is built and the runner starts connecting.
                relay.Start();
                var settings = TestHost.Settings();
                settings["IdentityServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
                _identity = new IdentityServiceStandIn(settings["IdentityServiceAddress"]);
                // Registers the same client id and secret that the program's settings use, so the
                // program can get its tokens from this identity service.
                _identity.AddClient(settings["ClientId"], settings["ClientSecret"]);
                _identity.Start();
                if (printer != null)
                    settings["HpDeviceUrlFormat"] = "http://{0}:" + printer.Port;
                settings["CloudConnectorEndpoint"] = $"ws://127.0.0.1:{relay.Port}/relay";
                settings["IsCloudBasedSiteService"] = cloudBasedSite.ToString();
                var container = Composition.BuildContainer(settings);
                // Subscribes before the runner starts, so no change notification can arrive before
                // this object is listening.
                container.Resolve<ISppSettingsService>().RegisterSubscriber(this);
                // The customer id is taken from the program's own client identity, the id that the
                // notify tests expect back.
                CustomerId = container.Resolve<IClientIdentity>().CustomerId;
                _runner = new ServiceRunner(container);
                _runner.Start();
                if (!cloudBasedSite)
                    relay.WaitForConnections(1, Timeout);
            }

            public Guid CustomerId { get; }

            public Guid? TakeNotification(TimeSpan? timeout = null)
            {
                // Returns null when nothing arrives within the timeout, which defaults to the
                // class's 30 seconds.
                return _notifications.TryTake(out var customerId, timeout ?? Timeout) ? customerId : (Guid?)null;
            }

            public void Notify(Guid customerId) => _notifications.Add(customerId);

            /// <summary>
            /// A notification for all customers is queued as Guid.Empty.
            /// </summary>
            public void NotifyAll() => _notifications.Add(Guid.Empty);

            public void Dispose()
            {
                // Stops the runner before the identity service it depends on.
                _runner.Dispose();
                _identity.Dispose();
            }
        }
    }
}
