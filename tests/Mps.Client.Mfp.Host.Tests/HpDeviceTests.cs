using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using HpPrinter;
using Newtonsoft.Json.Linq;
using mps.client.mfp.deployment.common.Interface;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP device jobs, from the program's container, against the HP printer stand-in.
    /// </summary>
    public class HpDeviceTests : IDisposable
    {
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly IContainer _container;

        public HpDeviceTests()
        {
            var settings = TestHost.Settings();
            settings["HpDeviceUrlFormat"] = "http://{0}:" + _printer.Port;
            settings["AuthenticationServiceAddress"] = settings["BaseUrl"] + "hp/authentication/";
            settings["AuthorizationServiceAddress"] = settings["BaseUrl"] + "hp/authorization/";
            settings["AuthSessionAddress"] = settings["BaseUrl"] + "hp/authsession";
            _container = Composition.BuildContainer(settings);
        }

        public void Dispose()
        {
            _container.Dispose();
            _printer.Dispose();
        }

        private IDeviceSetupHandler Hp => _container.Resolve<IEnumerable<IVendorSpecificSetupProvider>>().Single(p => p.SupportsVendor("HP")).GetVendorSpecificHandler();

        private Dictionary<string, string> Setup(string password = null) => new Dictionary<string, string>
        {
            ["DeviceId"] = "6f1d2c3b-0000-4000-8000-000000000001",
            ["CustomerId"] = "6f1d2c3b-0000-4000-8000-0000000000c1",
            ["DeviceAddress"] = "127.0.0.1",
            ["DevicePassword"] = password ?? _printer.AdminPassword,
        };

        [Fact]
        public void Deployment_InstallCheckInstallUninstall_RegistersAndRemovesTheServicesOnThePrinter()
        {
            Hp.CheckPrerequisites(Setup(), out var prerequisites);
            Assert.True(prerequisites.PrerequisitesMet, prerequisites.Error);

            Hp.Install(Setup(), out var install);
            Assert.True(install.IsInstalled, install.Error);
            Assert.Equal(new[] { "authentication", "authorization", "button", "callback", "statistics" },
                _printer.Agents.Keys.Select(k => k.Split(':')[0]).OrderBy(k => k));
            Assert.Single(_printer.OwnedAccessories);

            Hp.CheckInstall(Setup(), out var installed);
            Assert.True(installed.IsInstalled, installed.Error);

            Hp.Uninstall(Setup(), out var uninstall);
            Assert.True(uninstall.IsUninstalled, uninstall.Error);
            Assert.Empty(_printer.Agents);

            Hp.CheckInstall(Setup(), out installed);
            Assert.False(installed.IsInstalled);
        }

        [Fact]
        public void Deployment_WithAWrongPassword_IsRefused()
        {
            var wrong = Setup("not-the-password");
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
            _printer.FirmwareVersion = "2407000_000000";
            Hp.Install(Setup(), out var install);
            Assert.False(install.IsInstalled);
            Assert.Equal("Device firmware is below minimum 2408000_######.", install.Error);
            Assert.Empty(_printer.Agents);
        }

        [Fact]
        public void Deployment_WhenThePrinterDoesNotAnswer_ReportsTheDeviceAsNotFound()
        {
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
            var workpath = _container.Resolve<IEnumerable<IVendorSpecificSetupProvider>>().Single(p => p.SupportsVendor("HpWorkpath")).GetVendorSpecificHandler();
            var setup = Setup();
            setup["CardReaderSupported"] = "{\"vid\":3111,\"pid\":15140}";
            setup["WorkflowCard"] = "On";
            setup["WorkflowCredentials"] = "Off";
            setup["WorkflowSmartCard"] = "Off";

            workpath.Install(setup, out var install);
            Assert.True(install.IsInstalled, install.Error);
            var secured = JObject.Parse(_printer.LastWorkpathRequest);
            Assert.Equal("secure", (string)secured["Action"]);
            Assert.Equal("Card", (string)secured["Workflow"]);
            Assert.Equal(setup["DeviceId"], (string)secured["DeviceId"]);
            Assert.EndsWith("/hpworkpath/", (string)secured["BaseUrl"]);
            Assert.Equal(15140, (int)secured["CardReaderSupported"]["pid"]);

            workpath.Uninstall(Setup("not-the-password"), out var refused);
            Assert.False(refused.IsUninstalled);
            Assert.StartsWith("Either the device password is not set", refused.Error);

            workpath.Uninstall(Setup(), out var uninstall);
            Assert.True(uninstall.IsUninstalled, uninstall.Error);
            Assert.Equal("unsecure", (string)JObject.Parse(_printer.LastWorkpathRequest)["Action"]);
        }
    }
}
