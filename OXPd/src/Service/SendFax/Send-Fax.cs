namespace OXPd.Service.SendFax {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum FaxResolution {
        
        /// <remarks/>
        Fine,
        
        /// <remarks/>
        Standard,
        
        /// <remarks/>
        SuperFine,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19", ConfigurationName="OXPd.Service.SendFax.ISendFaxService")]
    public interface ISendFaxService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/CancelSendFaxJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/CancelSendFaxJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void CancelSendFaxJob(string uiContextId, string sendFaxJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetSendFaxOptionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetSendFaxOptionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        SendFaxOptionsProfile GetSendFaxOptionsProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetDefaultSendFaxOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetDefaultSendFaxOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        SendFaxOptions GetDefaultSendFaxOptions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetSendFaxJobStatus", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetSendFaxJobStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        SendFaxJobStatus GetSendFaxJobStatus(string sendFaxJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetDeviceStatus", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/GetDeviceStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        DeviceStatus GetDeviceStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/StartSendFaxJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/StartSendFaxJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        string StartSendFaxJob(string uiContextId, string serverContextId, SendFaxTicket sendFaxTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/ValidateSendFaxTicket", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/ValidateSendFaxTicket")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        SendFaxTicketValidation ValidateSendFaxTicket(SendFaxTicket sendFaxTicket);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19", ConfigurationName="OXPd.Service.SendFax.ISendFaxServiceCallback")]
    public interface ISendFaxServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19/ISendFaxService" +
            "/SendFaxJobEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        void SendFaxJobEvent(SendFaxJobEventData sendFaxJobEventData);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum JobResultCode {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        PartialSuccess,
        
        /// <remarks/>
        Succeeded,
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum NotificationCondition {
        
        /// <remarks/>
        Never,
        
        /// <remarks/>
        JobComplete,
        
        /// <remarks/>
        OnSendError,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum NotificationMode {
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        Print,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum SendFaxJobActivityType {
        
        /// <remarks/>
        ScanningStarted,
        
        /// <remarks/>
        ScanningCompleted,
        
        /// <remarks/>
        ProcessingStarted,
        
        /// <remarks/>
        ProcessingCompleted,
        
        /// <remarks/>
        TransmittingStarted,
        
        /// <remarks/>
        TransmittingCompleted,
        
        /// <remarks/>
        CancelingStarted,
        
        /// <remarks/>
        CancelingCompleted,
        
        /// <remarks/>
        JobCanceled,
        
        /// <remarks/>
        JobFailed,
        
        /// <remarks/>
        JobSucceeded,
        
        /// <remarks/>
        Other,
    }
}
