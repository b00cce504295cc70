/*
 * Contract for finding one certificate by thumbprint, or for loading every certificate from the
 * certificates folder on disk.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace mps.client.mfp.deployment.common.Interface
{
    public interface ICertificateProvider
    {
        X509Certificate2 GetCertificateByThumbprint(string certThumbPrint);
        List<X509Certificate2> GetCertificatesFromDisk();
    }
}
