using OXPd.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml.Serialization;
using OXPd.Common;

namespace OXPd.Service.UIConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class ApplicationAccessPoint
    {
        private string idField;
        private string nameField;
        private LocalizedString titleField;
        private LocalizedString descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id
        {
            get => this.idField;
            set => this.idField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public LocalizedString title
        {
            get => this.titleField;
            set => this.titleField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LocalizedString description
        {
            get => this.descriptionField;
            set => this.descriptionField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.id, "id");
            where.Add(this.name, "name");
            where.Add(this.title, "title");
            where.Add(this.description, "description");
            return where.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class BrowserConfiguration
    {
        private ushort connectionTimeoutField;
        private ushort responseTimeoutField;
        private string[] trustedSitesField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ushort connectionTimeout
        {
            get => this.connectionTimeoutField;
            set => this.connectionTimeoutField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ushort responseTimeout
        {
            get => this.responseTimeoutField;
            set => this.responseTimeoutField = value;
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("trustedSite", IsNullable = false)]
        public string[] trustedSites
        {
            get => this.trustedSitesField;
            set => this.trustedSitesField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.connectionTimeout, "connectionTimeout");
            where.Add(this.responseTimeout, "responseTimeout");
            where.AddList<string>(this.trustedSites, "trustedSites");
            return where.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class BrowserTarget
    {
        private string initialPostQueryFormatStringField;
        private WebResource webApplicationField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string initialPostQueryFormatString
        {
            get => this.initialPostQueryFormatStringField;
            set => this.initialPostQueryFormatStringField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public WebResource webApplication
        {
            get => this.webApplicationField;
            set => this.webApplicationField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.initialPostQueryFormatString, "initialPostQueryFormatString");
            where.Add(this.webApplication, "webApplication");
            return where.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class DataEncryption
    {
        private byte[] publicKeyField;
        private string algorithmField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 0)]
        public byte[] publicKey
        {
            get => this.publicKeyField;
            set => this.publicKeyField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string algorithm
        {
            get => this.algorithmField;
            set => this.algorithmField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.algorithm, "algorithm");
            where.Add(Convert.ToBase64String(this.publicKey), "publicKey");
            return where.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class FailureBehavior
    {
        private string applicationIdField;
        private DisplayBehavior displayBehaviorField;
        private bool isDismissibleField;
        private LocalizedString[] titleField;
        private LocalizedString[] messageField;
        private string titleBackgroundColorField;
        private string titleForegroundColorField;
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string applicationId
        {
            get => this.applicationIdField;
            set => this.applicationIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DisplayBehavior displayBehavior
        {
            get => this.displayBehaviorField;
            set => this.displayBehaviorField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool isDismissible
        {
            get => this.isDismissibleField;
            set => this.isDismissibleField = value;
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] title
        {
            get => this.titleField;
            set => this.titleField = value;
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] message
        {
            get => this.messageField;
            set => this.messageField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public string titleBackgroundColor
        {
            get => this.titleBackgroundColorField;
            set => this.titleBackgroundColorField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public string titleForegroundColor
        {
            get => this.titleForegroundColorField;
            set => this.titleForegroundColorField = value;
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            get => this.anyField;
            set => this.anyField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.applicationId, "applicationId");
            where.Add(this.displayBehavior, "displayBehavior");
            where.Add(this.isDismissible, "isDismissible");
            where.AddList<LocalizedString>(this.title, "title");
            where.Add(this.titleBackgroundColor, "titleBackgroundColor");
            where.Add(this.titleForegroundColor, "titleForegroundColor");
            where.AddList(this.message, "message");
            return where.ToString();
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetApplicationAccessPoints", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetApplicationAccessPointsRequest
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        public string languageCode;

        public GetApplicationAccessPointsRequest()
        {
        }

        public GetApplicationAccessPointsRequest(string languageCode)
        {
            this.languageCode = languageCode;
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetApplicationAccessPointsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetApplicationAccessPointsResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public ApplicationAccessPoint[] GetApplicationAccessPointsResult;

        public GetApplicationAccessPointsResponse()
        {
        }

        public GetApplicationAccessPointsResponse(ApplicationAccessPoint[] GetApplicationAccessPointsResult)
        {
            this.GetApplicationAccessPointsResult = GetApplicationAccessPointsResult;
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetApplicationFailureBehaviorsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetApplicationFailureBehaviorsResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public FailureBehavior[] GetApplicationFailureBehaviorsResult;

        public GetApplicationFailureBehaviorsResponse()
        {
        }

        public GetApplicationFailureBehaviorsResponse(FailureBehavior[] GetApplicationFailureBehaviorsResult)
        {
            this.GetApplicationFailureBehaviorsResult = GetApplicationFailureBehaviorsResult;
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetConfigurableUIAttributesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetConfigurableUIAttributesResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public KeyValuePair[] GetConfigurableUIAttributesResult;

        public GetConfigurableUIAttributesResponse()
        {
        }

        public GetConfigurableUIAttributesResponse(KeyValuePair[] GetConfigurableUIAttributesResult)
        {
            this.GetConfigurableUIAttributesResult = GetConfigurableUIAttributesResult;
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetCustomMessageResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetCustomMessageResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] GetCustomMessageResult;

        public GetCustomMessageResponse()
        {
        }

        public GetCustomMessageResponse(LocalizedString[] GetCustomMessageResult)
        {
            this.GetCustomMessageResult = GetCustomMessageResult;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder();
            where.AddList(this.GetCustomMessageResult, "GetCustomMessageResult", false);
            return where.ToString();
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetTopLevelButtonRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetTopLevelButtonRecordsResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public TopLevelButtonRecord[] GetTopLevelButtonRecordsResult;

        public GetTopLevelButtonRecordsResponse()
        {
        }

        public GetTopLevelButtonRecordsResponse(TopLevelButtonRecord[] GetTopLevelButtonRecordsResult)
        {
            this.GetTopLevelButtonRecordsResult = GetTopLevelButtonRecordsResult;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder();
            where.AddList(this.GetTopLevelButtonRecordsResult, "GetTopLevelButtonRecordsResult", false);
            return where.ToString();
        }
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "GetUIAttributesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class GetUIAttributesResponse
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public KeyValuePair[] GetUIAttributesResult;

        public GetUIAttributesResponse()
        {
        }

        public GetUIAttributesResponse(KeyValuePair[] GetUIAttributesResult)
        {
            this.GetUIAttributesResult = GetUIAttributesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class HomescreenMessage
    {
        private LocalizedString[] messageField;
        private HomescreenMessageVisibility visibilityField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] message
        {
            get => this.messageField;
            set => this.messageField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public HomescreenMessageVisibility visibility
        {
            get => this.visibilityField;
            set => this.visibilityField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder();
            where.AddList<LocalizedString>(this.message, "message", false);
            where.Add(this.visibility, "visibility");
            return where.ToString();
        }
    }

    internal class NamespaceDoc
    {
    }

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = true, WrapperName = "SetCustomMessage", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class SetCustomMessageRequest
    {

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] message;

        public SetCustomMessageRequest()
        {
        }

        public SetCustomMessageRequest(LocalizedString[] message)
        {
            this.message = message;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class SignedMessage
    {
        private string jWTField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string JWT
        {
            get => this.jWTField;
            set => this.jWTField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.JWT, "JWT");
            return where.ToString();
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class TopLevelButtonRecord
    {
        private string idField;
        private LocalizedString[] titleField;
        private LocalizedString[] descriptionField;
        private ushort requestedPositionField;
        private BrowserTarget browserTargetField;
        private byte[] iconField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id
        {
            get => this.idField;
            set => this.idField = value;
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] title
        {
            get => this.titleField;
            set => this.titleField = value;
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable = false)]
        public LocalizedString[] description
        {
            get => this.descriptionField;
            set => this.descriptionField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ushort requestedPosition
        {
            get => this.requestedPositionField;
            set => this.requestedPositionField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public BrowserTarget browserTarget
        {
            get => this.browserTargetField;
            set => this.browserTargetField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 5)]
        public byte[] icon
        {
            get => this.iconField;
            set => this.iconField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.id, "id");
            where.AddList(this.title, "title");
            where.AddList(this.description, "description");
            where.Add(this.browserTarget, "browserTarget");
            where.Add(this.requestedPosition, "requestedPosition");
            where.Add(Common.ByteArrayHelpers.ByteArraySize(this.icon), "icon");
            return where.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class RemoteReserveResponse
    {
        private string uiContextIdField;
        private int uiInactivityTimeoutPeriodField;
        private DataEncryption dataEncryptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string uiContextId
        {
            get => this.uiContextIdField;
            set => this.uiContextIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int uiInactivityTimeoutPeriod
        {
            get => this.uiInactivityTimeoutPeriodField;
            set => this.uiInactivityTimeoutPeriodField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DataEncryption dataEncryption
        {
            get => this.dataEncryptionField;
            set => this.dataEncryptionField = value;
        }

        public override string ToString()
        {
            var where = new OXPdStringBuilder(this.dataEncryption, "dataEncryption");
            where.Add(this.uiContextId, "uiContextId");
            where.Add(this.uiInactivityTimeoutPeriod, "uiInactivityTimeoutPeriod");
            return where.ToString();
        }
    }
}

namespace OXPd.Utils
{
    public class Http
    {
        public static string GetUriAsString(string hostname, bool useHttps, string uriPath)
        {
            var requestStr = (useHttps ? "https://" : "http://") + hostname + uriPath;
            var webResp = WebRequest.Create(requestStr) as HttpWebRequest;
            using (var resp = webResp.GetResponse() as HttpWebResponse)
            {
                if (resp == null)
                {
                    throw new WebException("Unable to get response.", WebExceptionStatus.UnknownError);
                }

                if (resp.StatusCode == HttpStatusCode.Moved || resp.StatusCode == HttpStatusCode.Moved)
                {
                    throw new WebException(resp.StatusDescription, WebExceptionStatus.UnknownError);
                }

                using (var stream = new StreamReader(resp.GetResponseStream(), true))
                {
                    return stream.ReadToEnd();
                }
            }
        }
    }
}
