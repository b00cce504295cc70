namespace OXPd.Service.Accessories {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum AccessoryClass {

        /// <remarks/>
        Unsupported,

        /// <remarks/>
        Hid,

        /// <remarks/>
        Ccid,

        /// <remarks/>
        MassStorage,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum OwnedAccessoryEventCode {

        /// <remarks/>
        ContextCreated,

        /// <remarks/>
        ContextResent,

        /// <remarks/>
        ContextRevoked,

        CardReaderAttached,

        CardReaderAttachedError,

        CardReaderRemoved,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public enum HidReportType {

        /// <remarks/>
        Input,

        /// <remarks/>
        Output,

        /// <remarks/>
        Feature,

        OutputReport,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesService")]
    public interface IAccessoriesService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetSupportedAccessoryClasses", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetSupportedAccessoryClasses")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AccessoryClass[] GetSupportedAccessoryClasses();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetSharedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetSharedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetOwnedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/GetOwnedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/RegisterSharedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/RegisterSharedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/RegisterOwnedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/RegisterOwnedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/UnregisterAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/UnregisterAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ReserveSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ReserveSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ReleaseSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ReleaseSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void ReleaseSharedAccessoryContext(string accessoryContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidOpen", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidOpen")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidOpen(string accessoryContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidReadReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidReadReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        HidReport HidReadReport(string accessoryContextId, HidReportType reportType);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidGetInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidGetInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        HidInfo HidGetInfo(string accessoryContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStartReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStartReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidStartReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStopReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStopReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidStopReading(string accessoryContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidWriteReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidWriteReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidWriteReport(string accessoryContextId, HidReport hidReport);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidClose", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidClose")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidClose(string accessoryContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ResendOwnedAccessoryEvent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/ResendOwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/EnumerateAccessories", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/EnumerateAccessories")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        EnumerateAccessoriesResponse EnumerateAccessories(EnumerateAccessoriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStartRemoteReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidStartRemoteReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidStartRemoteReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesServiceCallback")]
    public interface IAccessoriesServiceCallback {

        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/HidReportEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void HidReportEvent(HidReportEventData hidReportEventData);

        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/OwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void OwnedAccessoryEvent(OwnedAccessoryEventData ownedAccessoryEventData);

        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessorie" +
            "sService/RemoteHidReportEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RemoteHidReportEvent(string encryptedDataContainer);
    }
}
namespace OXPd.Service.Authentication {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01", ConfigurationName="OXPd.Service.Authentication.IAuthenticationService")]
    public interface IAuthenticationService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/RegisterAuthenticationAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/RegisterAuthenticationAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RegisterAuthenticationAgent(AuthenticationAgentRecord authenticationAgentRecord);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/UnregisterAuthenticationAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/UnregisterAuthenticationAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterAuthenticationAgent(string agentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/GetAuthenticationAgentRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/GetAuthenticationAgentRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAuthenticationAgentRecordsResponse GetAuthenticationAgentRecords(GetAuthenticationAgentRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/GetAuthenticationAgentRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/GetAuthenticationAgentRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/ReserveAuthenticationContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/ReserveAuthenticationContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ReserveAuthenticationContext(string agentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/ReleaseAuthenticationContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2013/03/01/IAuthenti" +
            "cationService/ReleaseAuthenticationContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ReleaseAuthenticationContext(string authenticationContextId);
    }
}
namespace OXPd.Service.AuthenticationAgent {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    public enum PostPromptResultCode {

        /// <remarks/>
        Canceled,

        /// <remarks/>
        Failed,

        /// <remarks/>
        Succeeded,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    public enum PrePromptResultCode {

        /// <remarks/>
        Canceled,

        /// <remarks/>
        Continued,

        /// <remarks/>
        Failed,

        /// <remarks/>
        Succeeded,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01", ConfigurationName="OXPd.Service.AuthenticationAgent.IAuthenticationAgentService")]
    public interface IAuthenticationAgentService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/GetPrePromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/GetPrePromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PrePromptResult GetPrePromptResult(string authenticationContextId, string languageCode, string serverContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/GetPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/GetPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PostPromptResult GetPostPromptResult(string authenticationContextId, string languageCode, string serverContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/SignOutNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01/IAut" +
            "henticationAgentService/SignOutNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SignOutNotification(string authenticationContextId, string serverContextId);
    }
}
namespace OXPd.Service.Authorization {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01", ConfigurationName="OXPd.Service.Authorization.IAuthorizationService")]
    public interface IAuthorizationService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetPermissions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetPermissions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetPermissionsResponse GetPermissions(GetPermissionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetSignInMethods", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetSignInMethods")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetSignInMethodsResponse GetSignInMethods(GetSignInMethodsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/GetConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        ProxyConfiguration GetConfiguration();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/SetConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01/IAuthoriza" +
            "tionService/SetConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void SetConfiguration(ProxyConfiguration proxyConfiguration);
    }
}
namespace OXPd.Service.AuthorizationAgent {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    public enum ChangeNotificationEventCode {

        /// <remarks/>
        ProxyConfigurationChanged,

        /// <remarks/>
        PermissionAdded,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01", ConfigurationName="OXPd.Service.AuthorizationAgent.IAuthorizationAgentService")]
    public interface IAuthorizationAgentService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01/IAuth" +
            "orizationAgentService/AuthorizeUser", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01/IAuth" +
            "orizationAgentService/AuthorizeUser")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UserAuthorizationResult AuthorizeUser(UserAuthorizationData userAuthorizationData, string serverContextId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01/IAuth" +
            "orizationAgentService/ChangeNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01/IAuth" +
            "orizationAgentService/ChangeNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ChangeNotification(ChangeNotificationEventData changeNotificationEventData, string serverContextId);
    }
}
namespace OXPd.Service.CertificateManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", ConfigurationName="OXPd.Service.CertificateManagement.ICertificateManagementService")]
    public interface ICertificateManagementService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ExportCertificates", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ExportCertificates")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExportCertificatesResponse ExportCertificates(ExportCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ImportCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ImportCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ImportCertificateResponse ImportCertificate(ImportCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/RemoveCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/RemoveCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoveCertificateResponse RemoveCertificate(RemoveCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ImportRemoteAppCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ImportRemoteAppCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ImportRemoteAppCertificateResponse ImportRemoteAppCertificate(ImportRemoteAppCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/RemoveRemoteAppCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/RemoveRemoteAppCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoveRemoteAppCertificateResponse RemoveRemoteAppCertificate(RemoveRemoteAppCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ExportRemoteAppCertificates", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/IC" +
            "ertificateManagementService/ExportRemoteAppCertificates")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExportRemoteAppCertificatesResponse ExportRemoteAppCertificates(ExportRemoteAppCertificatesRequest request);
    }
}
namespace OXPd.Service.Copy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public enum ActivityState {

        /// <remarks/>
        NotStarted,

        /// <remarks/>
        Started,

        /// <remarks/>
        Completed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public enum CopyJobActivityType {

        /// <remarks/>
        ScanningStarted,

        /// <remarks/>
        ScanningCompleted,

        /// <remarks/>
        ProcessingStarted,

        /// <remarks/>
        ProcessingCompleted,

        /// <remarks/>
        PrintingStarted,

        /// <remarks/>
        PrintingCompleted,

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
