namespace OXPd.Service.Scan {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum JobAssemblyMode {
        
        Off,

        On,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaOrientation {
        
        Portrait,

        Landscape,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaSize {
        
        Custom,
        
        MixedLetterLegal,
        
        A3,
        
        A4,
        
        A4R,
        
        A5,
        
        B4,
        
        B5,
        
        B5R,
        
        B6,
        
        BusinessCard,
        
        Exec,
        
        Inch8Point5x13,
        
        Inch12x18,
        
        JB4,
        
        JB5,
        
        JB5R,
        
        JB6,
        
        K8,
        
        K16,
        
        Ledger,
        
        Legal,
        
        Letter,
        
        LetterR,
        
        PK8,
        
        PK16,
        
        Statement,
        
        StatementR,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaSize2 {
        
        Any,
        
        VerySpecialPaper,
        
        MixedA3A4,

        A6,

        Custom,

        MixedLetterLegal,

        A3,

        A4,

        A4R,

        A5,

        B4,

        B5,

        B5R,

        B6,

        BusinessCard,

        Exec,

        Inch8Point5x13,

        Inch12x18,

        JB4,

        JB5,

        JB5R,

        JB6,

        K8,

        K16,

        Ledger,

        Legal,

        Letter,

        LetterR,

        PK8,

        PK16,

        Statement,

        StatementR,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaSource {
        
        Adf,
        
        Flatbed,
        
        Auto,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaWeightAdjustment {
        
        NotApplicable,
        
        Normal,
        
        Heavy,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MisfeedDetectionMode {
        
        Off,
        
        On,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum OcrLanguage {
        
        NotApplicable,
        
        Arabic,
        
        Catalan,
        
        ChineseSimplified,
        
        ChineseTraditional,
        
        Croatian,
        
        Czech,
        
        Danish,
        
        Dutch,
        
        English,
        
        Finnish,
        
        French,
        
        German,
        
        Greek,
        
        Hebrew,
        
        Hungarian,
        
        Indonesian,
        
        Italian,
        
        Japanese,
        
        Korean,
        
        Norwegian,
        
        Polish,
        
        Portuguese,
        
        Romanian,
        
        Russian,
        
        Slovak,
        
        Slovenian,
        
        Spanish,
        
        Swedish,
        
        Turkish,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum OutputQuality {
        
        NotApplicable,
        
        High,
        
        Medium,
        
        Low,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PdfCompressionMode {
        
        NotApplicable,

        Normal,

        High,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PlexMode {
        
        Simplex,
        
        Duplex,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PreviewMode {
        
        Off,
        
        On,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ProgressDialogMode {
        
        Off,
        
        On,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum Resolution {
        
        Res75x75,
        
        Res100x100,
        
        Res150x150,
        
        Res200x200,
        
        Res240x240,
        
        Res300x300,
        
        Res400x400,
        
        Res500x500,
        
        Res600x600,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ResultCode {
        
        Pending,
        
        Succeeded,
        
        Canceled,
        
        Failed,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ScanJobEventCode {
        
        ScanningStarted,
        
        ScanningCompleted,
        
        ProcessingStarted,
        
        ProcessingRestarted,
        
        ProcessingCompleted,
        
        TransmittingStarted,
        
        TransmittingRetrying,
        
        TransmittingCompleted,
        
        CancelingStarted,
        
        CancelingCompleted,
        
        JobCanceled,
        
        JobFailed,
        
        JobSucceeded,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum SharpnessAdjustment {
        
        NotApplicable,
        
        Value0,
        
        Value1,
        
        Value2,
        
        Value3,
        
        Value4,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TextPhotoOptimization {
        
        NotApplicable,
        
        Text,
        
        Mixed0,
        
        Mixed1,
        
        Mixed2,
        
        Mixed3,
        
        Mixed4,
        
        Graphic,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TiffCompressionMode {
        
        NotApplicable,
        
        G3,
        
        G4,
        
        JpegTiff6,
        
        JpegTTN2,
        
        LZW,
        
        High,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TransmissionMode {
        
        Job,
        
        Image,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ValidationCode {
        
        Valid,
        
        Ignored,
        
        UnsupportedValue,
        
        ConflictsWithBinding,
        
        ConflictsWithColorMode,
        
        ConflictsWithFileType,
        
        ConflictsWithTransmissionMode,
        
        ConflictsWithUri,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ValidationCode3 {
        
        Valid,
        
        Ignored,
        
        UnsupportedValue,
        
        ConflictsWithBinding,
        
        ConflictsWithColorMode,
        
        ConflictsWithFileType,
        
        ConflictsWithTransmissionMode,
        
        ConflictsWithUri,
        
        ConflictsWithCaptureMode,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum XpsCompressionMode {
        
        NotApplicable,

        Normal,

        High,
    }
}
namespace OXPd.Service.Scan {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14", ConfigurationName="OXPd.Service.Scan.IScanService")]
    public interface IScanService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ca" +
            "ncelScanJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ca" +
            "ncelScanJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void CancelScanJob(string uiContextId, string scanJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        BasicOptionsProfile GetBasicOptionsProfile(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        BasicOptions GetDefaultBasicOptions(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultFileOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultFileOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        FileOptions GetDefaultFileOptions(FileType fileType, ColorMode colorMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tFileOptionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tFileOptionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        FileOptionsProfile GetFileOptionsProfile(FileType fileType, ColorMode colorMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tScanJobStatus", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tScanJobStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        ScanJobStatus GetScanJobStatus(string scanJobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tScannerStatus", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tScannerStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        ScannerStatus GetScannerStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tTransmissionModeProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tTransmissionModeProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        TransmissionModeProfile GetTransmissionModeProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        string StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        ScanTicketValidation ValidateScanTicket(ScanTicket scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile2", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile2")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetBasicOptionsProfileResult")]
        BasicOptionsProfile2 GetBasicOptionsProfile2(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions2", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions2")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        BasicOptions2 GetDefaultBasicOptions2(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob2", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob2")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StartScanJobResult")]
        string StartScanJob2(string uiContextId, string serverContextId, ScanTicket2 scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket2", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket2")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ValidateScanTicketResult")]
        ScanTicketValidation ValidateScanTicket2(ScanTicket2 scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artRemoteScanJob2", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artRemoteScanJob2")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StartScanJobResult")]
        string StartRemoteScanJob2(string uiContextId, string serverContextId, ScanTicket2 scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile3", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tBasicOptionsProfile3")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetBasicOptionsProfileResult")]
        BasicOptionsProfile3 GetBasicOptionsProfile3(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions3", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Ge" +
            "tDefaultBasicOptions3")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        BasicOptions3 GetDefaultBasicOptions3(TransmissionMode transmissionMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob3", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artScanJob3")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StartScanJobResult")]
        string StartScanJob3(string uiContextId, string serverContextId, ScanTicket3 scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket3", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/Va" +
            "lidateScanTicket3")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ValidateScanTicketResult")]
        ScanTicket3Validation ValidateScanTicket3(ScanTicket3 scanTicket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artRemoteScanJob3", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/St" +
            "artRemoteScanJob3")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StartScanJobResult")]
        string StartRemoteScanJob3(string uiContextId, string serverContextId, ScanTicket3 scanTicket);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14", ConfigurationName="OXPd.Service.Scan.IScanServiceCallback")]
    public interface IScanServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService" +
            "/ScanJobEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void ScanJobEvent(ScanJobEventData scanJobEventData);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService" +
            "/RemoteScanJobEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RemoteScanJobEvent(string encryptedDataContainer);
    }
}
