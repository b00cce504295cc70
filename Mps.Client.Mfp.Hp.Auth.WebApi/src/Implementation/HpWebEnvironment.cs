/*
 * Derives the HP service address by appending "hp/" directly to the base URL, so the base URL is
 * expected to end with a slash. The constructor also publishes the address to the auth
 * environment.
 */
using Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Implementation
{
    public class HpWebEnvironment : IHpWebEnvironment, IWebEnvironment
    {
        public string WebAddress { get; }

        public HpWebEnvironment(IWebServiceEnvironment environmentService, IAuthServiceEnvironment authServiceEnvironment)
        {
            WebAddress = environmentService.BaseUrl + "hp/";
            // Writing it here means the auth environment receives the address as soon as this type
            // is constructed.
            authServiceEnvironment.AuthenticationWebAddress = WebAddress;
        }
    }
}
