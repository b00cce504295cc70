/*
 * Returns the caller's address from the current WCF operation's incoming message properties. It
 * returns null outside an operation or when no remote endpoint property is present.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    public class WcfRequestDataResolver : IWcfRequestDataResolver
    {
        public string GetIpAddress()
        {
            var properties = OperationContext.Current?.IncomingMessageProperties;
            if (properties != null && properties.TryGetValue(RemoteEndpointMessageProperty.Name, out var property))
                return ((RemoteEndpointMessageProperty)property).Address;

            return null;
        }
    }
}
