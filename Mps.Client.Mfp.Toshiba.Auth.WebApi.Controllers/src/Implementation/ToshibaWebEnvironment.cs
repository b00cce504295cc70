using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Auth.WebApi.Implementation
{
    public class ToshibaWebEnvironment : IWebEnvironment
    {
        public const string Vendor = "toshiba";

        public string WebAddress { get; }

        public ToshibaWebEnvironment(IWebServiceEnvironment environmentService)
        {
            // BaseUrl must end with a slash. For example, "base/" becomes "base/toshiba/".
            WebAddress = environmentService.BaseUrl + Vendor + "/";
        }
    }
}
