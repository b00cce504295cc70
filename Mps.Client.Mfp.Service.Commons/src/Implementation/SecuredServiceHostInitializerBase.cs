/*
 * Extends the base host setup with the attestation token check. After the base adds the global
 * error handler, the attestation behavior is added as a service behavior, and it registers its
 * message inspector on every endpoint when the host opens.
 */
using System.ServiceModel;
using Autofac;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// A service host whose calls must also pass the attestation token check, unless the settings
    /// turn that check off.
    /// </summary>
    public abstract class SecuredServiceHostInitializerBase<TService, TContract> : ServiceHostInitializerBase<TService, TContract>
        where TService : TContract
    {
        private readonly IAttestationTokenValidationSettings _attestationTokenValidationSettings;
        private readonly IAttestationTokenValidationBehavior _attestationTokenValidationBehavior;

        protected SecuredServiceHostInitializerBase(ILifetimeScope lifetimeScope, IAttestationTokenValidationSettings attestationTokenValidationSettings,
            IAttestationTokenValidationBehavior attestationTokenValidationBehavior, IGlobalErrorHandlerBehavior globalErrorHandlerBehavior)
            : base(lifetimeScope, globalErrorHandlerBehavior)
        {
            _attestationTokenValidationSettings = attestationTokenValidationSettings;
            _attestationTokenValidationBehavior = attestationTokenValidationBehavior;
        }

        protected override void AddBehaviors(ServiceHost serviceHost)
        {
            base.AddBehaviors(serviceHost);
            // Read once, when Start calls this method. A host started with None has no inspector
            // until it is started again, while a switch between Required and Optional needs no
            // restart because the behavior reads the setting on each call.
            if (_attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement() != AttestationTokenValidationRequirement.None)
                serviceHost.Description.Behaviors.Add(_attestationTokenValidationBehavior);
        }
    }
}
