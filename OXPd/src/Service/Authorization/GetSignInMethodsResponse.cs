using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Authorization {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetSignInMethodsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01", IsWrapped=true)]
    public class GetSignInMethodsResponse {
        
        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01", Order=0)]
        public SignInMethod[] GetSignInMethodsResult;
        
        public GetSignInMethodsResponse() {
        }
        
        public GetSignInMethodsResponse(SignInMethod[] GetSignInMethodsResult) {
            this.GetSignInMethodsResult = GetSignInMethodsResult;
        }
    }
}
