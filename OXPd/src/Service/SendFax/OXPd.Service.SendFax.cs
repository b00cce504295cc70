namespace OXPd.Service.SendFax {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum ActivityState {
        
        NotStarted,
        
        Started,
        
        Completed,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum DeliveryStatus {
        
        Unprocessed,
        
        Success,
        
        PartialSuccess,
        
        Failed,
        
        Canceled,
        
        InternalError,
        
        InvalidDestination,
        
        ScanDocumentUnavailable,
        
        InvalidCredentials,
        
        ConnectionAccessDenied,
        
        WriteAccessDenied,
        
        ConnectionFailed,
        
        FileTransferError,
        
        ConnectionContention,
        
        NoEntries,
        
        Busy,
        
        NoAnswer,
        
        NoDialTone,
        
        NoFaxDetected,
        
        ModemFailed,
        
        CommunicationError,
        
        DeliveryNotConfirmedByRecipient,
        
        UnableToCreateRemoteDirectory,
        
        UnableToExpandDistributionList,
        
        LanFaxServerUnableToDeliverTheFax,
        
        Blocked,
        
        NoCarrier,
        
        PollInvalid,
        
        LineSurge,
        
        Other,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public enum FaxMethod {
        
        InternalModem,
        
        InternetFaxService,
        
        LanFaxService,
        
        IpFax,
        
        None,
        
        Other,
    }
}
