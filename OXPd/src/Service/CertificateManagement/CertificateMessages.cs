/*
 * Declares six empty wrapped SOAP messages for the certificate management service. Two are
 * requests for export operations that take no arguments. Four are responses to import and remove
 * operations. None has body members, so each only makes WCF write or expect the named wrapper
 * element in the service's namespace.
 */
using System.ServiceModel;

namespace OXPd.Service.CertificateManagement
{
    [MessageContract(WrapperName = "ExportCertificates", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ExportCertificatesRequest
    {
    }

    [MessageContract(WrapperName = "ExportRemoteAppCertificates", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ExportRemoteAppCertificatesRequest
    {
    }

    /// <summary>
    /// An empty response class still gives WCF the reply's wrapper element to match; there is no
    /// result value to read from it.
    /// </summary>
    [MessageContract(WrapperName = "ImportCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ImportCertificateResponse
    {
    }

    [MessageContract(WrapperName = "ImportRemoteAppCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class ImportRemoteAppCertificateResponse
    {
    }

    [MessageContract(WrapperName = "RemoveCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class RemoveCertificateResponse
    {
    }

    [MessageContract(WrapperName = "RemoveRemoteAppCertificateResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped = true)]
    public class RemoveRemoteAppCertificateResponse
    {
    }
}
