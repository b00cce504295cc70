/*
 * Produces an authorization string for a tag by handing the tag's UTF-8 bytes to the injected
 * client identity.
 */
using System.Text;

using Mps.Client.Mfp.Service.Commons.Interfaces;

using Evritro.Mps.JsonRpc;

namespace ElteLix.Mps.Client.Mfp.CloudConnector.Implementation
{
    internal class RsaAuthorizationProvider : IAuthorizationProvider
    {
        private readonly IClientIdentity clientIdentity;

        public RsaAuthorizationProvider( IClientIdentity clientIdentity)
        {
            this.clientIdentity = clientIdentity;
        }

        public string GetAuthorization(string tag)
        {
            // A null tag becomes an empty string, so the identity receives an empty byte array
            // rather than a null one.
            return clientIdentity.GetAuthorization(Encoding.UTF8.GetBytes(tag ?? string.Empty));
        }
    }
}
