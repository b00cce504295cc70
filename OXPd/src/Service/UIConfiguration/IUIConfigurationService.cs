namespace OXPd.Service.UIConfiguration
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    #pragma warning disable // Disable all warning because this file is generated.
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", ConfigurationName="OXPd.Service.UIConfiguration.IUIConfigurationService")]
    public interface IUIConfigurationService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetBrowserConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetBrowserConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BrowserConfiguration GetBrowserConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetBrowserConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetBrowserConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetBrowserConfiguration(BrowserConfiguration browserConfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetUIProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetUIProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UIProfile GetUIProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/RegisterTopLevelButton", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/RegisterTopLevelButton")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/UnregisterTopLevelButton", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/UnregisterTopLevelButton")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterTopLevelButton(string buttonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetTopLevelButtonRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetTopLevelButtonRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetTopLevelButtonRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetTopLevelButtonRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReserveUIContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReserveUIContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ReserveUIContext(BrowserTarget browserTarget);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReleaseUIContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReleaseUIContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ReleaseUIContext(string uiContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/EndUserSession", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/EndUserSession")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void EndUserSession(string uiContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetCurrentLanguage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetCurrentLanguage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string GetCurrentLanguage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetCustomMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetCustomMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetCustomMessageResponse SetCustomMessage(SetCustomMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetCustomMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetCustomMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomMessageResponse GetCustomMessage(GetCustomMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetHomescreenMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetHomescreenMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetHomescreenMessage(HomescreenMessage homescreenMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetHomescreenMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetHomescreenMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        HomescreenMessage GetHomescreenMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationAccessPoints", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationAccessPoints")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetApplicationAccessPointsResponse GetApplicationAccessPoints(GetApplicationAccessPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetUIAttributes", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetUIAttributes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetUIAttributesResponse GetUIAttributes(GetUIAttributesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetConfigurableUIAttributes", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetConfigurableUIAttributes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetConfigurableUIAttributesResponse GetConfigurableUIAttributes(GetConfigurableUIAttributesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReserveRemoteUIContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ReserveRemoteUIContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoteReserveResponse ReserveRemoteUIContext(SignedMessage signedMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ResetUIInactivityTimer", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/ResetUIInactivityTimer")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ResetUIInactivityTimer(string uiContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetDefaultApplication", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetDefaultApplication")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetDefaultApplication(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetDefaultApplication", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetDefaultApplication")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string GetDefaultApplication();

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetApplicationFailureBehavior", ReplyAction = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/SetApplicationFailureBehavior")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetApplicationFailureBehavior(FailureBehavior failureBehavior);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationFailureBehavior", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationFailureBehavior")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FailureBehavior")]
        FailureBehavior GetApplicationFailureBehavior(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationFailureBehaviors", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICo" +
            "nfigurationService/GetApplicationFailureBehaviors")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetApplicationFailureBehaviorsResponse GetApplicationFailureBehaviors(GetApplicationFailureBehaviorsRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum HomescreenMessageVisibility
    {
        
        Always,
        
        GuestUsers,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum DisplayBehavior
    {
        
        Default,
        
        Custom,
    }
}
