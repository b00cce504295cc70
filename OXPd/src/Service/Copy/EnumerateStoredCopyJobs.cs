namespace OXPd.Service.Copy {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="EnumerateStoredCopyJobs", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", IsWrapped=true)]
    public class EnumerateStoredCopyJobsRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", Order=0)]
        public string uiContextId;
        
        public EnumerateStoredCopyJobsRequest()
        {
        }
        
        public EnumerateStoredCopyJobsRequest(string uiContextId)
        {
            this.uiContextId = uiContextId;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="EnumerateStoredCopyJobsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", IsWrapped=true)]
    public class EnumerateStoredCopyJobsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OXPd.Service.Copy.StoredCopyJob[] EnumerateStoredCopyJobsResult;
        
        public EnumerateStoredCopyJobsResponse()
        {
        }
        
        public EnumerateStoredCopyJobsResponse(OXPd.Service.Copy.StoredCopyJob[] EnumerateStoredCopyJobsResult)
        {
            this.EnumerateStoredCopyJobsResult = EnumerateStoredCopyJobsResult;
        }
    }
}
