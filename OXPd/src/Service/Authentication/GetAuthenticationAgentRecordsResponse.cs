using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Authentication {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetAuthenticationAgentRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01", IsWrapped=true)]
    public class GetAuthenticationAgentRecordsResponse {
        
        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01", Order=0)]
        public AuthenticationAgentRecord[] GetAuthenticationAgentRecordsResult;
        
        public GetAuthenticationAgentRecordsResponse() {
        }
        
        public GetAuthenticationAgentRecordsResponse(AuthenticationAgentRecord[] GetAuthenticationAgentRecordsResult) {
            this.GetAuthenticationAgentRecordsResult = GetAuthenticationAgentRecordsResult;
        }
    }
}
