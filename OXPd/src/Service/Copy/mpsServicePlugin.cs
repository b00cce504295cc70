namespace OXPd.Service.Copy
{
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public enum JobResultCode
    {
        
        /// <remarks/>
        Active,
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", ConfigurationName="OXPd.Service.Copy.ICopyService")]
    public interface ICopyService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/CancelCopy" +
            "Job", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/CancelCopy" +
            "Job")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void CancelCopyJob(string uiContextId, string copyJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetCopyO" +
            "ptionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetCopyO" +
            "ptionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.CopyOptionsProfile GetCopyOptionsProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetDefault" +
            "CopyOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetDefault" +
            "CopyOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.CopyOptions GetDefaultCopyOptions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetCopyJ" +
            "obStatus", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetCopyJ" +
            "obStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.CopyJobStatus GetCopyJobStatus(string copyJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetDevice" +
            "Status", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/GetDevice" +
            "Status")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.DeviceStatus GetDeviceStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/StartCopyJ" +
            "ob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/StartCopyJ" +
            "ob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        string StartCopyJob(string uiContextId, string serverContextId, OXPd.Service.Copy.CopyTicket copyTicket, bool validate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Validate" +
            "CopyTicket", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Validate" +
            "CopyTicket")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.CopyTicketValidation ValidateCopyTicket(OXPd.Service.Copy.CopyTicket copyTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Release" +
            "CopyJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Release" +
            "CopyJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        string ReleaseCopyJob(string uiContextId, string serverContextId, OXPd.Service.Copy.ReleaseCopyTicket releaseCopyTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/DeleteSt" +
            "oredCopyJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/DeleteSt" +
            "oredCopyJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        void DeleteStoredCopyJob(string uiContextId, string copyJobId, string storeJobPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Enumerate" +
            "StoredCopyJobs", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/Enumerate" +
            "StoredCopyJobs")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        OXPd.Service.Copy.EnumerateStoredCopyJobsResponse EnumerateStoredCopyJobs(OXPd.Service.Copy.EnumerateStoredCopyJobsRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04", ConfigurationName="OXPd.Service.Copy.ICopyServiceCallback")]
    public interface ICopyServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04/ICopyService/CopyJo" +
            "bEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.ConditionOperator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Domain.Options.OptionRule))]
        void CopyJobEvent(OXPd.Service.Copy.CopyJobEventData copyJobEventData);
    }
}

namespace OXPd.Service.QuotaAgent
{
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public enum LimitReachedAction
    {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
        
        /// <remarks/>
        Prompt,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public enum PostPromptAction
    {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public enum PrePromptAction
    {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
        
        /// <remarks/>
        Prompt,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public enum QuotaResult
    {
        
        /// <remarks/>
        Stopped,
        
        /// <remarks/>
        Completed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22", ConfigurationName="OXPd.Service.QuotaAgent.IQuotaAgentService")]
    public interface IQuotaAgentService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetPostAuthCreditsString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetPostAuthCreditsString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.GetPostAuthCreditsStringResult GetPostAuthCreditsString(OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetStartJobPrePromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetStartJobPrePromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.StartJobPrePromptResult GetStartJobPrePromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetStartJobPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetStartJobPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.StartJobPostPromptResult GetStartJobPostPromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetLimitReachedPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/GetLimitReachedPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.LimitReachedPostPromptResult GetLimitReachedPostPromptResult(string quotaContextId, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/Reconcile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22/IQuotaAgentSer" +
            "vice/Reconcile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.ReconcileResult Reconcile(string quotaContextId, long totalJobCost, long totalMonoImpressionCost, long totalColorImpressionCost, OXPd.Service.QuotaAgent.QuotaResult quotaResult, OXPd.Domain.Job.JobDoneStatus jobDoneStatus, string jobDoneStatusReason, string languageCode, string serverContextId);
    }
}

namespace OXPd.Service.Scan
{
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ActivityState
    {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum BackgroundCleanup
    {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum BlankImageRemovalMode
    {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ColorDropoutMode
    {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        RemoveRed,
        
        /// <remarks/>
        RemoveGreen,
        
        /// <remarks/>
        RemoveBlue,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ColorMode
    {
        
        /// <remarks/>
        Black,
        
        /// <remarks/>
        Gray,
        
        /// <remarks/>
        Color,
        
        /// <remarks/>
        Auto,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ContrastAdjustment
    {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum CropMode
    {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum CropMode2
    {
        
        /// <remarks/>
        DoNotCrop,
        
        /// <remarks/>
        CropToPaper,
        
        /// <remarks/>
        CropToContent,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DarknessAdjustment
    {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DestinationType
    {
        
        /// <remarks/>
        Http,
        
        /// <remarks/>
        Https,
        
        /// <remarks/>
        NetworkFolder,
        
        /// <remarks/>
        LocalFolder,
        
        /// <remarks/>
        Ftp,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DuplexFormat
    {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Book,
        
        /// <remarks/>
        Flip,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum FileType
    {
        
        /// <remarks/>
        Jpeg,
        
        /// <remarks/>
        Mtiff,
        
        /// <remarks/>
        OcrCsv,
        
        /// <remarks/>
        OcrHtml,
        
        /// <remarks/>
        OcrPdfTextUnderImage,
        
        /// <remarks/>
        OcrPdfATextUnderImage,
        
        /// <remarks/>
        OcrRtf,
        
        /// <remarks/>
        OcrText,
        
        /// <remarks/>
        OcrUnicodeText,
        
        /// <remarks/>
        OcrXml,
        
        /// <remarks/>
        OcrXpsTextUnderImage,
        
        /// <remarks/>
        Pdf,
        
        /// <remarks/>
        PdfA,
        
        /// <remarks/>
        Tiff,
        
        /// <remarks/>
        Xps,
    }
}

namespace OXPd.Service.DeviceInfo {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01", ConfigurationName="OXPd.Service.DeviceInfo.IDeviceInfoService")]
    public interface IDeviceInfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01/IDeviceInfoServ" +
            "ice/GetManufacturerInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01/IDeviceInfoServ" +
            "ice/GetManufacturerInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.DeviceInfo.ManufacturerInfo GetManufacturerInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01/IDeviceInfoServ" +
            "ice/GetCustomerInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01/IDeviceInfoServ" +
            "ice/GetCustomerInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.DeviceInfo.CustomerInfo GetCustomerInfo();
    }
}
