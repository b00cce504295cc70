/*
 * Each of the four operations builds an empty result and resolves a handler through FindHandler.
 * It then either lets the handler fill the result through its out parameter or sets only the
 * result's Error. The Async variants run the same work and wrap it in a completed task.
 * FindHandler writes CustomerId into the caller's own setup dictionary before the handler sees it.
 * The host initializer reads the service address once, at construction, and uses it both as the
 * base address and as the endpoint address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using mps.client.mfp.deployment.common.Implementation;
using mps.client.mfp.deployment.common.Interface;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.CloudConnector.MfpDeployment
{
    /// <summary>
    /// The deployment service that MfpDeploymentClient calls: each call goes to the setup handler of the
    /// registered vendor setup provider that supports the request's provisioning API (or, without one, its make),
    /// with this installation's customer, which the cloud's requests do not carry.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class MfpDeploymentService : IMfpDeployment
    {
        /// <summary>
        /// Searched in enumeration order by FindHandler; the first provider that accepts the vendor
        /// string wins, so a later provider for the same vendor is never reached.
        /// </summary>
        private readonly IEnumerable<IVendorSpecificSetupProvider> _setupProviders;
        /// <summary>
        /// Source of the customer id that FindHandler adds when a request has none.
        /// </summary>
        private readonly IClientIdentity _clientIdentity;

        public MfpDeploymentService(IEnumerable<IVendorSpecificSetupProvider> setupProviders, IClientIdentity clientIdentity)
        {
            _setupProviders = setupProviders;
            _clientIdentity = clientIdentity;
        }

        public PreRequisitesResponse PreRequisites(PreRequisitesRequest request)
        {
            var result = new CheckPrerequisitesResult();
            // The result created above is returned only when no handler is found; otherwise the
            // handler's out parameter replaces it, so none of its fields carry over.
            var handler = FindHandler(request.setupDetails, out var error);
            if (handler == null)
                result.Error = error;
            else
                handler.CheckPrerequisites(request.setupDetails, out result);
            return new PreRequisitesResponse { checkPrerequisitesResult = result };
        }

        public IsInstalledResponse IsInstalled(IsInstalledRequest request)
        {
            var result = new CheckInstallResult();
            var handler = FindHandler(request.setupDetails, out var error);
            if (handler == null)
                result.Error = error;
            else
                handler.CheckInstall(request.setupDetails, out result);
            return new IsInstalledResponse { checkInstallResult = result };
        }

        public InstallResponse Install(InstallRequest request)
        {
            var result = new InstallResult();
            var handler = FindHandler(request.setupDetails, out var error);
            if (handler == null)
                result.Error = error;
            else
                handler.Install(request.setupDetails, out result);
            return new InstallResponse { installResult = result };
        }

        public UninstallResponse Uninstall(UninstallRequest request)
        {
            var result = new UninstallResult();
            var handler = FindHandler(request.setupDetails, out var error);
            if (handler == null)
                result.Error = error;
            else
                handler.Uninstall(request.setupDetails, out result);
            return new UninstallResponse { uninstallResult = result };
        }

        /// <summary>
        /// The Async operations do the work synchronously on the calling thread and return an
        /// already completed task, so an exception is thrown by the call itself rather than carried
        /// in a faulted task.
        /// </summary>
        public Task<PreRequisitesResponse> PreRequisitesAsync(PreRequisitesRequest request) => Task.FromResult(PreRequisites(request));

        public Task<IsInstalledResponse> IsInstalledAsync(IsInstalledRequest request) => Task.FromResult(IsInstalled(request));

        public Task<InstallResponse> InstallAsync(InstallRequest request) => Task.FromResult(Install(request));

        public Task<UninstallResponse> UninstallAsync(UninstallRequest request) => Task.FromResult(Uninstall(request));

        /// <summary>
        /// setupDetails must be non-null; it is changed in place, which is how the CustomerId
        /// reaches the handler along with the caller's other values.
        /// </summary>
        private IDeviceSetupHandler FindHandler(IDictionary<string, string> setupDetails, out string error)
        {
            // Only a missing key is filled in: a CustomerId key the caller sent, even with an
            // empty value, is kept.
            if (!setupDetails.ContainsKey("CustomerId"))
                setupDetails["CustomerId"] = _clientIdentity.CustomerId.ToString();
            // DeviceMake is the fallback when DeviceProvisioningApi is absent or empty: {
            // DeviceProvisioningApi = "", DeviceMake = "HP" } yields vendor "HP", which
            // HpDeviceSetupHandlerProvider accepts after lowering it to "hp".
            if (!setupDetails.TryGetValue("DeviceProvisioningApi", out var vendor) || string.IsNullOrEmpty(vendor))
                setupDetails.TryGetValue("DeviceMake", out vendor);
            // A null vendor, when neither key exists, becomes an empty string so SupportsVendor
            // never gets null; the HP provider calls ToLower on it.
            var provider = _setupProviders.FirstOrDefault(p => p.SupportsVendor(vendor ?? string.Empty));
            // Error stays null when a provider is found; with no vendor at all the message shows
            // empty quotes, since a null interpolates as nothing.
            error = provider == null ? $"No setup provider supports the device's provisioning API '{vendor}'." : null;
            return provider?.GetVendorSpecificHandler();
        }
    }

    /// <summary>
    /// Hosts the deployment service at the deployment service address, over the basic HTTP binding that the
    /// client's endpoint in the program's configuration names.
    /// </summary>
    public class MfpDeploymentServiceHostInitializer : ServiceHostInitializerBase<MfpDeploymentService, IMfpDeployment>
    {
        private readonly string _serviceAddress;

        /// <summary>
        /// The address is read once here, so a later change to the deployment environment does not
        /// move a host this initializer builds.
        /// </summary>
        public MfpDeploymentServiceHostInitializer(ILifetimeScope lifetimeScope, IDeploymentEnvironment deploymentEnvironment, IGlobalErrorHandlerBehavior globalErrorHandlerBehavior)
            : base(lifetimeScope, globalErrorHandlerBehavior)
        {
            _serviceAddress = deploymentEnvironment.DeploymentServiceAddress;
        }

        protected override ServiceHost CreateServiceHost()
        {
            var serviceHost = new ServiceHost(typeof(MfpDeploymentService), new Uri(_serviceAddress));
            // MaxReceivedMessageSize lifts the basic HTTP binding's 65536-byte default, so large
            // setup dictionaries are accepted.
            serviceHost.AddServiceEndpoint(typeof(IMfpDeployment), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, _serviceAddress);
            return serviceHost;
        }

        protected override void TraceOpen()
        {
            Console.WriteLine("Service is started at: " + _serviceAddress);
        }

        protected override void TraceClose()
        {
            Console.WriteLine("Service at: " + _serviceAddress + " is now closed.");
        }
    }
}
