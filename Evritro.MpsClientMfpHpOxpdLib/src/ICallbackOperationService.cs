namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The callback operation service allows other OXPd clients to call back into the Application to execute a job scenario.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11", ConfigurationName="OXPd.Service.CallbackOperation.ICallbackOperationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICallbackOperationService
    {
        /// <summary>
        /// Retrieves the callback operation profile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackOperationProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackOperationProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation.CallbackOperationProfile GetCallbackOperationProfile();
        
        /// <summary>
        /// Manually triggers an agent's callback operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/TriggerCallback", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/TriggerCallback")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void TriggerCallback(string agentId, string authorizationToken);
        
        /// <summary>
        /// Retrieves a list of currently registered callback agents.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackAgents", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackAgents")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation.GetCallbackAgentsResponse GetCallbackAgents(Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation.GetCallbackAgentsRequest request);
        
        /// <summary>
        /// Retrieves the callback agent configuration as specified by its ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/GetCallbackAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation.CallbackAgentConfiguration GetCallbackAgent(string agentId);
        
        /// <summary>
        /// Registers a new callback agent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/RegisterCallbackAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/RegisterCallbackAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RegisterCallbackAgent(Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation.CallbackAgentConfiguration callbackAgentConfiguration);
        
        /// <summary>
        /// Unregisters the callback agent as specified by its ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/UnregisterCallbackAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11/ICallbackOper" +
            "ationService/UnregisterCallbackAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterCallbackAgent(string agentId);
    }
}
