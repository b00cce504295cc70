using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace OXPd.Service.Authentication {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetAuthenticationAgentRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01", IsWrapped=true)]
    public class GetAuthenticationAgentRecordsRequest {
        
        public GetAuthenticationAgentRecordsRequest() {
        }
    }
}
