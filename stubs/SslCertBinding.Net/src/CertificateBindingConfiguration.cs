// Stand-in for the SslCertBinding.Net package: reads the HTTP.sys SSL certificate bindings of an endpoint.
// On Linux/Mono there is no HTTP.sys binding store, so Query returns what the machine has: no bindings.
using System.Net;

namespace SslCertBinding.Net
{
    public class CertificateBindingConfiguration
    {
        public CertificateBinding[] Query(IPEndPoint ipPort = null)
        {
            return new CertificateBinding[0];
        }
    }
}
