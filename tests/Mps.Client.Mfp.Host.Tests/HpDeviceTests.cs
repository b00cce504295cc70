/*
 * Tests deployment of the vendor's services onto a local printer process, with the container built
 * by Composition.BuildContainer and device calls routed to that printer's port. Some tests run the
 * whole program through ServiceRunner and call its deployment service over WCF as a remote client
 * would. Others call the vendor handler directly to reach error paths: a wrong password, old
 * firmware, a printer that no longer answers, and an HTTPS deployment address whose certificate
 * must reach the printer. The checks read the printer's recorded agents, accessories, certificates
 * or last Workpath request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Autofac;
using System.ServiceModel;
using ElteLix.Mps.Client.Mfp.Interfaces;
using HpPrinter;
using Mps.Client.Mfp.CloudConnector.MfpDeployment;
using Newtonsoft.Json.Linq;
using mps.client.mfp.deployment.common.Interface;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// HP deployment against the HP printer stand-in: through the program's deployment service, and
    /// its error paths through the registered vendor-specific setup providers.
    /// </summary>
    public class HpDeviceTests : IDisposable
    {
        /// <summary>
        /// Started in the field initialiser, so its port is known when the constructor's Settings
        /// call builds the device URL format.
        /// </summary>
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly IContainer _container;

        public HpDeviceTests()
        {
            // The tests that use Hp share this container; the certificate test builds its own from
            // changed settings.
            _container = Composition.BuildContainer(Settings());
        }

        private NameValueCollection Settings()
        {
            // Fresh settings on each call, so a test can change entries without touching the
            // shared container.
            var settings = TestHost.Settings();
            settings["HpDeviceUrlFormat"] = "http://{0}:" + _printer.Port;
            return settings;
        }

        public void Dispose()
        {
            _container.Dispose();
            _printer.Dispose();
        }

        /// <summary>
        /// Resolved again from the test's container on each use.
        /// </summary>
        private IDeviceSetupHandler Hp => HpOf(_container);

        /// <summary>
        /// Picks the single setup provider that supports "HP"; Single throws if none or several
        /// match.
        /// </summary>
        private static IDeviceSetupHandler HpOf(IContainer container) =>
            container.Resolve<IEnumerable<IVendorSpecificSetupProvider>>().Single(p => p.SupportsVendor("HP")).GetVendorSpecificHandler();

        /// <summary>
        /// Device and customer IDs are fixed; a null password falls back to the printer's admin
        /// password, and any other value is sent as given.
        /// </summary>
        private Dictionary<string, string> Setup(string password = null) => new Dictionary<string, string>
        {
            ["DeviceId"] = "6f1d2c3b-0000-4000-8000-000000000001",
            ["CustomerId"] = "6f1d2c3b-0000-4000-8000-0000000000c1",
            ["DeviceAddress"] = "127.0.0.1",
            ["DevicePassword"] = password ?? _printer.AdminPassword,
        };

        /// <summary>
        /// A call of the program's deployment service, as the cloud connector makes it.
        /// </summary>
        private static T Deployment<T>(string address, Func<IMfpDeployment, T> call)
        {
            // MaxReceivedMessageSize is raised so large answers are not rejected by the binding's
            // default size limit.
            var factory = new ChannelFactory<IMfpDeployment>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(address));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                // Abort tears the factory down at once, also when the call throws, and each call
                // uses a new factory.
                factory.Abort();
            }
        }

        [Fact]
        public void Deployment_InstallCheckInstallUninstall_RegistersAndRemovesTheServicesOnThePrinter()
        {
            using (var runner = new ServiceRunner(_container))
            {
                runner.Start();
                var address = _container.Resolve<IDeploymentEnvironment>().DeploymentServiceAddress;
                var setup = Setup();
                // DeviceMake selects the handler on the service side; the Workpath test sends
                // another value to the same endpoint.
                setup["DeviceMake"] = "HP";

                var prerequisites = Deployment(address, d => d.PreRequisites(new PreRequisitesRequest { setupDetails = setup }).checkPrerequisitesResult);
                Assert.True(prerequisites.PrerequisitesMet, prerequisites.Error);

                var install = Deployment(address, d => d.Install(new InstallRequest { setupDetails = setup }).installResult);
                Assert.True(install.IsInstalled, install.Error);
                // Agent keys have the form kind:id; sorting the kinds makes the check independent
                // of registration order, and the array demands one agent of each of the five
                // kinds.
                Assert.Equal(new[] { "authentication", "authorization", "button", "callback", "statistics" },
                    _printer.Agents.Keys.Select(k => k.Split(':')[0]).OrderBy(k => k));
                // The install leaves exactly one accessory owned on the printer.
                Assert.Single(_printer.OwnedAccessories);
                // The sign-in button opens the HP app's auth session.
                var button = _printer.Agents.Values.OfType<OXPd.Service.UIConfiguration.TopLevelButtonRecord>().Single();
                Assert.Equal(_container.Resolve<Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces.IHpWebEnvironment>().WebAddress + "authsession",
                    button.browserTarget.webApplication.uri);

                var installed = Deployment(address, d => d.IsInstalled(new IsInstalledRequest { setupDetails = setup }).checkInstallResult);
                Assert.True(installed.IsInstalled, installed.Error);

                var uninstall = Deployment(address, d => d.Uninstall(new UninstallRequest { setupDetails = setup }).uninstallResult);
                Assert.True(uninstall.IsUninstalled, uninstall.Error);
                // Uninstall removes every agent, and the next IsInstalled then reports false.
                Assert.Empty(_printer.Agents);

                installed = Deployment(address, d => d.IsInstalled(new IsInstalledRequest { setupDetails = setup }).checkInstallResult);
                Assert.False(installed.IsInstalled);
            }
        }

        [Fact]
        public void Deployment_Install_PushesTheCertificateOfTheProgramsHttpsAddressToThePrinter()
        {
            // The program's deployment address over HTTPS, played by a TLS port with the accounting stand-in's certificate.
            X509Certificate2 certificate;
            // The certificate comes from a PFX embedded in the device-test assembly and is served
            // on a loopback port opened at port 0, so the OS picks a free one.
            using (var pfx = typeof(DeviceStandIn.AccountingPrinter).Assembly.GetManifestResourceStream("DeviceStandIn.printer.pfx"))
            using (var bytes = new MemoryStream())
            {
                pfx.CopyTo(bytes);
                certificate = new X509Certificate2(bytes.ToArray(), "");
            }
            var tls = new TcpListener(IPAddress.Loopback, 0);
            tls.Start();
            // The loop only completes TLS handshakes so the certificate can be read; it ends when
            // tls.Stop makes AcceptTcpClient throw, or on a failed handshake, and the empty catch
            // swallows either.
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (var client = tls.AcceptTcpClient())
                        using (var ssl = new SslStream(client.GetStream()))
                            ssl.AuthenticateAsServer(certificate);
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            var settings = Settings();
            // Only the deployment address changes, and it points at the TLS port serving this
            // certificate.
            settings["DeploymentServiceAddress"] = $"https://127.0.0.1:{((IPEndPoint)tls.LocalEndpoint).Port}/deployment/";
            using (var container = Composition.BuildContainer(settings))
            {
                // As at the program's start, the HP web app's address is known before any install.
                container.Resolve<Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces.IHpWebEnvironment>();
                // The install must push the certificate found at the HTTPS address to the printer;
                // the check compares raw certificate bytes.
                HpOf(container).Install(Setup(), out var install);
                Assert.True(install.IsInstalled, install.Error);
                Assert.Contains(_printer.Certificates, c => c.SequenceEqual(certificate.RawData));
            }
            tls.Stop();
        }

        [Fact]
        public void Deployment_WithAWrongPassword_IsRefused()
        {
            var wrong = Setup("not-the-password");
            // Both the prerequisite check and the install fail with the wrong password; the
            // install's error carries the 401 status and no agent is left behind.
            Hp.CheckPrerequisites(wrong, out var prerequisites);
            Assert.False(prerequisites.PrerequisitesMet);

            Hp.Install(wrong, out var install);
            Assert.False(install.IsInstalled);
            Assert.Contains("401", install.Error);
            Assert.Empty(_printer.Agents);
        }

        [Fact]
        public void Deployment_OnOldFirmware_IsRefusedBeforeAnythingIsRegistered()
        {
            // This firmware version sorts below the 2408000 minimum named in the error, so the
            // install stops before any agent is registered.
            _printer.FirmwareVersion = "2407000_000000";
            Hp.Install(Setup(), out var install);
            Assert.False(install.IsInstalled);
            Assert.Equal("Device firmware is below minimum 2408000_######.", install.Error);
            Assert.Empty(_printer.Agents);
        }

        [Fact]
        public void Deployment_WhenThePrinterDoesNotAnswer_ReportsTheDeviceAsNotFound()
        {
            // With the printer disposed nothing listens at the device port: CheckInstall reports
            // the discovery error, and Install reports the device as not found.
            _printer.Dispose();
            Hp.CheckInstall(Setup(), out var installed);
            Assert.False(installed.IsInstalled);
            Assert.Contains("Error accessing DiscoveryTree", installed.Error);

            Hp.Install(Setup(), out var install);
            Assert.False(install.IsInstalled);
            Assert.Equal("Device was not found at current address.", install.Error);
        }

        [Fact]
        public void WorkpathDeployment_InstallAndUninstall_SecureAndUnsecureThePrinter()
        {
            using (var runner = new ServiceRunner(_container))
            {
                runner.Start();
                var address = _container.Resolve<IDeploymentEnvironment>().DeploymentServiceAddress;
                // Builds Workpath setups from the same device data plus the make, the supported
                // card reader as JSON and the workflow switches, with the password passed through
                // to Setup.
                Dictionary<string, string> Workpath(string password = null)
                {
                    var setup = Setup(password);
                    setup["DeviceMake"] = "HpWorkpath";
                    setup["CardReaderSupported"] = "{\"vid\":3111,\"pid\":15140}";
                    setup["WorkflowCard"] = "On";
                    setup["WorkflowCredentials"] = "Off";
                    setup["WorkflowSmartCard"] = "Off";
                    return setup;
                }

                var install = Deployment(address, d => d.Install(new InstallRequest { setupDetails = Workpath() }).installResult);
                Assert.True(install.IsInstalled, install.Error);
                // The install sends a secure request to the printer, and with only the card
                // workflow switched on its Workflow is "Card".
                var secured = JObject.Parse(_printer.LastWorkpathRequest);
                Assert.Equal("secure", (string)secured["Action"]);
                Assert.Equal("Card", (string)secured["Workflow"]);
                Assert.Equal(Setup()["DeviceId"], (string)secured["DeviceId"]);
                // The printer is handed the program's Workpath app, at the host and port of its HP sign-in address.
                Assert.Equal("https://" + new Uri(_container.Resolve<IWebServiceEnvironment>().BaseUrl).Authority + "/hpworkpath/", (string)secured["BaseUrl"]);
                // The card reader JSON from the setup arrives as an object, so pid 15140 reads
                // back as a number.
                Assert.Equal(15140, (int)secured["CardReaderSupported"]["pid"]);

                // With the wrong password the uninstall is refused, and the error starts with the
                // device-password message.
                var refused = Deployment(address, d => d.Uninstall(new UninstallRequest { setupDetails = Workpath("not-the-password") }).uninstallResult);
                Assert.False(refused.IsUninstalled);
                Assert.StartsWith("Either the device password is not set", refused.Error);

                var uninstall = Deployment(address, d => d.Uninstall(new UninstallRequest { setupDetails = Workpath() }).uninstallResult);
                Assert.True(uninstall.IsUninstalled, uninstall.Error);
                // After a successful uninstall, the last Workpath request the printer received has
                // the unsecure action.
                Assert.Equal("unsecure", (string)JObject.Parse(_printer.LastWorkpathRequest)["Action"]);
            }
        }
    }
}
