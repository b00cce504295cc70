using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Mps.Client.Mfp.Toshiba.Notification.Implementation
{
    /// <summary>
    /// The printer calls the receiver at an address with "?assetId=". Mono's WCF leaves that query out
    /// of the request's Via, while the To header keeps the whole address: Via then takes the To address.
    /// </summary>
    public class ViaFromToHeaderBehavior : IServiceBehavior, IDispatchMessageInspector
    {
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (var endpointDispatcher in channelDispatcher.Endpoints)
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            var to = request.Headers.To;
            if (!string.IsNullOrEmpty(to?.Query) && string.IsNullOrEmpty(request.Properties.Via?.Query))
                request.Properties.Via = to;
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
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
