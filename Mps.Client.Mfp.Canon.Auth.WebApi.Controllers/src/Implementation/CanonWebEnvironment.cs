/*
 * Derives the Canon app's listening address once, at construction, from the web service base URL.
 */
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Implementation
{
    public class CanonWebEnvironment : ICanonWebEnvironment
    {
        public const string Vendor = "canon";

        public string WebAddress { get; }

        public CanonWebEnvironment(IWebServiceEnvironment environmentService)
        {
            // No slash is inserted before the vendor, so a base ending in "/" gives base +
            // "canon/".
            WebAddress = environmentService.BaseUrl + Vendor + "/";
        }
    }
}
