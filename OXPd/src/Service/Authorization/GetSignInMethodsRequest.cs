using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace OXPd.Service.Authorization {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSignInMethods", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01", IsWrapped=true)]
    public class GetSignInMethodsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01", Order=0)]
        public string languageCode;
        
        public GetSignInMethodsRequest() {
        }
        
        public GetSignInMethodsRequest(string languageCode) {
            this.languageCode = languageCode;
        }
    }
}
