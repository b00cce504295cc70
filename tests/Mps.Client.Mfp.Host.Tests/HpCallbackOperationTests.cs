/*
 * Runs the full program from Composition.BuildContainer and ServiceRunner against a local printer,
 * installs through the vendor handler, and has the printer fire the registered callback agent's
 * trigger at the program. The agent configuration the printer stored is reused twice: once to
 * build a valid trigger payload, and once, with its client secret swapped, to make a refused call.
 * Dispose stops the runner before the container it resolves from, then the printer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Autofac;
using mps.client.mfp.deployment.common.Interface;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using HpPrinter;
using HpConstants = ElteLix.Mps.Client.Mfp.Hp.Commons.Constants;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The callback operations of the agent that HP deployment registers, from the program's start:
    /// the HP printer stand-in fires the agent's trigger at the program's HP web app.
    /// </summary>
    public class HpCallbackOperationTests : IDisposable
    {
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly IContainer _container;
        private readonly ServiceRunner _runner;

        public HpCallbackOperationTests()
        {
            // Device calls go to this printer's port, and a callback client secret is configured
            // for the program to check.
            var settings = TestHost.Settings();
            settings["HpDeviceUrlFormat"] = "http://{0}:" + _printer.Port;
            settings["HpCallbackClientSecret"] = "callback-secret";
            _container = Composition.BuildContainer(settings);
            _runner = new ServiceRunner(_container);
            _runner.Start();
        }

        public void Dispose()
        {
            _runner.Dispose();
            _container.Dispose();
            _printer.Dispose();
        }

        [Fact]
        public void CallbackOperation_TriggerOfTheRegisteredAgent_IsExchangedSignedAndAForgedOneRefused()
        {
            // Takes the single setup provider that supports "HP"; Single throws if none or several
            // match.
            var hp = _container.Resolve<IEnumerable<IVendorSpecificSetupProvider>>().Single(p => p.SupportsVendor("HP")).GetVendorSpecificHandler();
            hp.Install(new Dictionary<string, string>
            {
                ["DeviceId"] = "6f1d2c3b-0000-4000-8000-000000000001",
                ["CustomerId"] = "6f1d2c3b-0000-4000-8000-0000000000c1",
                ["DeviceAddress"] = "127.0.0.1",
                ["DevicePassword"] = _printer.AdminPassword,
            }, out var install);
            Assert.True(install.IsInstalled, install.Error);
            // The install registers the callback agent under "callback:" plus its fixed GUID, with
            // a request target at the program's callback-operation endpoint.
            var agent = (CallbackAgentConfiguration)_printer.Agents["callback:" + HpConstants.GuidHpMpsCallbackOperationAgent];
            Assert.EndsWith("/hp/api/callback-operation/request", agent.requestTarget.uri);

            // The payload takes its ServerContextId from the installed agent's context.
            var payload = new HidReportEventTriggerPayload { ServerContextId = agent.agentContext, VendorId = 0x0801, ProductId = 0x0002, EventOrdinal = "1", Timestamp = DateTime.UtcNow };
            // FireCallbackTrigger returns the status of each HTTP exchange it makes; the valid
            // trigger gets two OK answers.
            Assert.Equal(new[] { HttpStatusCode.OK, HttpStatusCode.OK },
                _printer.FireCallbackTrigger(HpConstants.HidReportEventCallbackTrigger, nameof(HidReportEventTriggerPayload), payload).ToArray());

            // With a wrong client secret on the stored agent, the printer makes a single exchange,
            // which is answered with 401.
            agent.requestTarget.authorization.clientSecret = "not-the-secret";
            Assert.Equal(new[] { HttpStatusCode.Unauthorized },
                _printer.FireCallbackTrigger(HpConstants.HidReportEventCallbackTrigger, nameof(HidReportEventTriggerPayload), payload).ToArray());
        }
    }
}
