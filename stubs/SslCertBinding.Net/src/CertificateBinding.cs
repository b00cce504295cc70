// Stand-in for the SslCertBinding.Net package: one HTTP.sys SSL binding (certificate thumbprint on an endpoint).
using System.Net;

namespace SslCertBinding.Net
{
    public class CertificateBinding
    {
        public CertificateBinding(string certificateThumbprint, IPEndPoint ipPort)
        {
            Thumbprint = certificateThumbprint;
            IpPort = ipPort;
        }

        public string Thumbprint { get; }

        public IPEndPoint IpPort { get; }
    }
}
