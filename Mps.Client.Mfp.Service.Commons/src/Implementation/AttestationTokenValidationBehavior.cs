/*
 * Checks, on each WCF call, the attestation token that a device puts in the Authorization header.
 * ApplyDispatchBehavior registers this same instance as a message inspector on every endpoint when
 * the host opens, and WCF then runs AfterReceiveRequest before each operation. The requirement is
 * read again on each request, so a switch between Required and Optional takes effect without
 * restarting the host. A failed check becomes a SOAP fault.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Validates the attestation token that a device sends as the password of the Basic Authorization
    /// header. When it is required, a call without a valid token is refused; when it is optional, only
    /// a token that is sent must be valid.
    /// </summary>
    public class AttestationTokenValidationBehavior : IAttestationTokenValidationBehavior, IDispatchMessageInspector
    {
        private readonly IAssetTokenValidator _assetTokenValidator;
        private readonly IAttestationTokenValidationSettings _settings;
        private readonly ILogProvider _logger;

        public AttestationTokenValidationBehavior(IAssetTokenValidator assetTokenValidator, IAttestationTokenValidationSettings settings, ILogProvider logger)
        {
            _assetTokenValidator = assetTokenValidator;
            _settings = settings;
            _logger = logger;
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            var requirement = _settings.PreCheckAssetTokenValidationRequirement();
            string header = null;
            // With no HTTP request property, as on a transport other than HTTP, the header stays
            // null and is treated as absent.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out var property))
                header = ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Authorization];

            // None skips the check. Optional skips it only when no header was sent, so a token
            // that is sent but is bad is still refused.
            if (requirement == AttestationTokenValidationRequirement.None ||
                (requirement == AttestationTokenValidationRequirement.Optional && string.IsNullOrEmpty(header)))
                return null;

            try
            {
                // Any exception from the validator counts as a failed check, whatever its type.
                _assetTokenValidator.ValidateBasicAuthHeader(header);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.None, e, "[AttestationTokenValidationBehavior.AfterReceiveRequest] Attestation token validation failed");
                // The fault carries a fixed message, so the validator's exception details go only
                // to the log and not to the device.
                throw new FaultException("Attestation token validation failed");
            }

            // No correlation state is needed, because BeforeSendReply does nothing with the reply.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (var endpointDispatcher in channelDispatcher.Endpoints)
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
