namespace OXPd.Service.CertificateManagement {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ImportCertificate", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    public class ImportCertificateRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] certificate;
        
        public ImportCertificateRequest()
        {
        }

        public ImportCertificateRequest(byte[] certificate)
        {
            this.certificate = certificate;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ImportRemoteAppCertificate", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    public class ImportRemoteAppCertificateRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] certificate;
        
        public ImportRemoteAppCertificateRequest()
        {
        }
        
        public ImportRemoteAppCertificateRequest(byte[] certificate)
        {
            this.certificate = certificate;
        }
    }
}
