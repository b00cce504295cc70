/*
 * Logs every unhandled exception that WCF reports from any channel dispatcher of the host it is
 * added to. The fault sent to the caller is left as WCF builds it. ApplyDispatchBehavior registers
 * this instance as an error handler when the host opens.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    public class GlobalErrorHandlerBehavior : IGlobalErrorHandlerBehavior, IErrorHandler
    {
        private readonly ILogProvider _logger;

        public GlobalErrorHandlerBehavior(ILogProvider logger)
        {
            _logger = logger;
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                channelDispatcher.ErrorHandlers.Add(this);
        }

        public bool HandleError(Exception error)
        {
            _logger.Runtime.LogError(Vendor.None, error, "[GlobalErrorHandlerBehavior.HandleError] Unhandled service error");
            // Returning false tells WCF the error is not handled here, so WCF's default handling
            // of the session and instance context goes on.
            return false;
        }

        /// <summary>
        /// Left empty so that the fault WCF prepared is sent unchanged.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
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
