namespace OXPd.Service.CertificateManagement {
    using OXPd.Common;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ExportCertificatesResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14" +
        "", IsWrapped=true)]
    public class ExportCertificatesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", DataType="base64Binary", IsNullable=false)]
        public byte[][] ExportCertificatesResult;
        
        public override string ToString()
        {
            bool first = true;
            System.Text.StringBuilder bld = new System.Text.StringBuilder("[");

            if (this.ExportCertificatesResult != null)
            {
                foreach (byte[] item in this.ExportCertificatesResult)
                {
                    if (first)
                        first = false;
                    else
                        bld.Append(",");
                    bld.Append(ByteArrayHelpers.ByteArraySize(item));
                }
            }
            bld.Append("]");
            return bld.ToString();
        }

        public ExportCertificatesResponse()
        {
        }

        public ExportCertificatesResponse(byte[][] ExportCertificatesResult)
        {
            this.ExportCertificatesResult = ExportCertificatesResult;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ExportRemoteAppCertificatesResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14" +
        "", IsWrapped=true)]
    public class ExportRemoteAppCertificatesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", DataType="base64Binary", IsNullable=false)]
        public byte[][] ExportRemoteAppCertificatesResult;

        public override string ToString()
        {
            bool first = true;
            System.Text.StringBuilder bld = new System.Text.StringBuilder("[");

            if (this.ExportRemoteAppCertificatesResult != null)
            {
                foreach (byte[] item in this.ExportRemoteAppCertificatesResult)
                {
                    if (first)
                        first = false;
                    else
                        bld.Append(",");
                    bld.Append(ByteArrayHelpers.ByteArraySize(item));
                }
            }
            bld.Append("]");
            return bld.ToString();
        }

        public ExportRemoteAppCertificatesResponse()
        {
        }
        
        public ExportRemoteAppCertificatesResponse(byte[][] ExportRemoteAppCertificatesResult)
        {
            this.ExportRemoteAppCertificatesResult = ExportRemoteAppCertificatesResult;
        }
    }
}
