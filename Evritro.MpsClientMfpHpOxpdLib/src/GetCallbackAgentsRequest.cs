namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="GetCallbackAgents", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019" +
        "/11/11")]
    public class GetCallbackAgentsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=true, WrapperName="GetCallbackAgentsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019" +
        "/11/11")]
    public class GetCallbackAgentsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11", Order=0)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public CallbackAgentConfiguration[] GetCallbackAgentsResult;
        
        public GetCallbackAgentsResponse() {
        }
        
        public GetCallbackAgentsResponse(CallbackAgentConfiguration[] GetCallbackAgentsResult) {
            this.GetCallbackAgentsResult = GetCallbackAgentsResult;
        }
    }
}
