/*
 * Declares importing, removing and exporting certificates as raw byte arrays, in two separate
 * sets: one for device certificates and one for remote app certificates.
 */
using OXPd.Service.CertificateManagement;

namespace OXPd.Helpers
{
    public interface ICertificateManagementProxy : IProxy
    {
        void ImportCertificate(byte[] certificate);

        void RemoveCertificate(byte[] certificate);

        byte[][] ExportCertificates();

        void ImportRemoteAppCertificate(byte[] certificate);

        void RemoveRemoteAppCertificate(byte[] certificate);

        byte[][] ExportRemoteAppCertificates();
    }
}
