/*
 * Builds the Ricoh web address once at construction by appending "ricoh/" to the service base URL.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohWebEnvironment : IRicohWebEnvironment, IWebEnvironment
    {
        public const string Vendor = "ricoh";

        #region IRicohWebEnvironment Members

        public string WebAddress { get; }

        #endregion

        public RicohWebEnvironment(IWebServiceEnvironment environmentService)
        {
            // The base URL is joined as is. For example, a base "X/" gives "X/ricoh/", so the base
            // must end with a slash.
            WebAddress = environmentService.BaseUrl + Vendor + "/";
        }
    }
}
