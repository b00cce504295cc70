namespace OXPd.Service.Scan
{
    using OXPd.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptionsProfile3 {
        
        private BackgroundCleanup[] backgroundCleanupsField;
        
        private BlankImageRemovalMode[] blankImageRemovalModesField;
        
        private ColorDropoutMode[] colorDropoutModesField;
        
        private ContrastAdjustment[] contrastAdjustmentsField;
        
        private CropMode2[] cropModesField;
        
        private float customMaxLengthField;
        
        private float customMinLengthField;
        
        private float customMaxWidthField;
        
        private float customMinWidthField;
        
        private DarknessAdjustment[] darknessAdjustmentsField;
        
        private DuplexFormat[] duplexFormatsField;
        
        private FileTypesByColorMode[] fileTypesByColorModesField;
        
        private JobAssemblyMode[] jobAssemblyModesField;
        
        private OXPd.Domain.Media.MediaOrientation2[] mediaOrientationsField;
        
        private OXPd.Domain.Media.MediaSizeId3[] mediaSizesField;
        
        private MediaSource[] mediaSourcesField;
        
        private MediaWeightAdjustment[] mediaWeightAdjustmentsField;
        
        private MisfeedDetectionMode[] misfeedDetectionModesField;
        
        private OutputQuality[] outputQualitiesField;
        
        private PlexMode[] plexModesField;
        
        private PreviewMode[] previewModesField;
        
        private ProgressDialogMode[] progressDialogModesField;
        
        private Resolution[] resolutionsField;
        
        private SharpnessAdjustment[] sharpnessAdjustmentsField;
        
        private TextPhotoOptimization[] textPhotoOptimizationsField;
        
        private OXPd.Domain.Options.EnabledDisabled[] splitAttachmentByPagesField;
        
        private int maxPagesPerAttachmentMinField;
        
        private int maxPagesPerAttachmentMaxField;
        
        private OXPd.Domain.Options.UnitOfMeasure[] eraseMarginUnitsField;
        
        private float eraseBackBottomMinField;
        
        private float eraseBackBottomMaxField;
        
        private float eraseBackLeftMinField;
        
        private float eraseBackLeftMaxField;
        
        private float eraseBackRightMinField;
        
        private float eraseBackRightMaxField;
        
        private float eraseBackTopMinField;
        
        private float eraseBackTopMaxField;
        
        private float eraseFrontBottomMinField;
        
        private float eraseFrontBottomMaxField;
        
        private float eraseFrontLeftMinField;
        
        private float eraseFrontLeftMaxField;
        
        private float eraseFrontRightMinField;
        
        private float eraseFrontRightMaxField;
        
        private float eraseFrontTopMinField;
        
        private float eraseFrontTopMaxField;
        
        private OXPd.Domain.Options.CaptureMode[] captureModesField;
        
        private OXPd.Domain.Options.EnabledDisabled[] automaticToneModesField;
        
        private OXPd.Domain.Options.EnabledDisabled[] automaticStraightenModesField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.AddList(this.automaticStraightenModes, "automaticStraightenModes", false);
            sb.AddList(this.automaticToneModes, "automaticToneModes");
            sb.AddList(this.backgroundCleanups, "backgroundCleanups");
            sb.AddList(this.blankImageRemovalModes, "blankImageRemovalModes");
            sb.AddList(this.captureModes, "captureModes");
            sb.AddList(this.colorDropoutModes, "colorDropoutModes");
            sb.AddList(this.contrastAdjustments, "contrastAdjustments");
            sb.AddList(this.cropModes, "cropModes");
            sb.Add(this.customMaxLength, "customMaxLength");
            sb.Add(this.customMaxWidth, "customMaxWidth");
            sb.Add(this.customMinLength, "customMinLength");
            sb.Add(this.customMinWidth, "customMinWidth");
            sb.AddList(this.darknessAdjustments, "darknessAdjustments");
            sb.AddList(this.duplexFormats, "duplexFormats");
            sb.Add(this.eraseBackBottomMax, "eraseBackBottomMax");
            sb.Add(this.eraseBackBottomMin, "eraseBackBottomMin");
            sb.Add(this.eraseBackLeftMax, "eraseBackLeftMax");
            sb.Add(this.eraseBackLeftMin, "eraseBackLeftMin");
            sb.Add(this.eraseBackRightMax, "eraseBackRightMax");
            sb.Add(this.eraseBackRightMin, "eraseBackRightMin");
            sb.Add(this.eraseBackTopMax, "eraseBackTopMax");
            sb.Add(this.eraseBackTopMin, "eraseBackTopMin");
            sb.Add(this.eraseFrontBottomMax, "eraseFrontBottomMax");
            sb.Add(this.eraseFrontBottomMin, "eraseFrontBottomMin");
            sb.Add(this.eraseFrontLeftMax, "eraseFrontLeftMax");
            sb.Add(this.eraseFrontLeftMin, "eraseFrontLeftMin");
            sb.Add(this.eraseFrontRightMax, "eraseFrontRightMax");
            sb.Add(this.eraseFrontRightMin, "eraseFrontRightMin");
            sb.Add(this.eraseFrontTopMax, "eraseFrontTopMax");
            sb.Add(this.eraseFrontTopMin, "eraseFrontTopMin");
            sb.AddList(this.eraseMarginUnits, "eraseMarginUnits");
            sb.AddList(this.fileTypesByColorModes, "fileTypesByColorModes");
            sb.AddList(this.jobAssemblyModes, "jobAssemblyModes");
            sb.Add(this.maxPagesPerAttachmentMax, "maxPagesPerAttachmentMax");
            sb.Add(this.maxPagesPerAttachmentMin, "maxPagesPerAttachmentMin");
            sb.AddList(this.mediaOrientations, "mediaOrientations");
            sb.AddList(this.mediaSizes, "mediaSizes");
            sb.AddList(this.mediaSources, "mediaSources");
            sb.AddList(this.mediaWeightAdjustments, "mediaWeightAdjustments");
            sb.AddList(this.misfeedDetectionModes, "misfeedDetectionModes");
            sb.AddList(this.outputQualities, "outputQualities");
            sb.AddList(this.plexModes, "plexModes");
            sb.AddList(this.previewModes, "previewModes");
            sb.AddList(this.progressDialogModes, "progressDialogModes");
            sb.AddList(this.resolutions, "resolutions");
            sb.AddList(this.sharpnessAdjustments, "sharpnessAdjustments");
            sb.AddList(this.splitAttachmentByPages, "splitAttachmentByPages");
            sb.AddList(this.textPhotoOptimizations, "textPhotoOptimizations");

            return sb.ToString();
        }

        [System.Xml.Serialization.XmlArray(Order=0)]
        public BackgroundCleanup[] backgroundCleanups {
            get {
                return this.backgroundCleanupsField;
            }
            set {
                this.backgroundCleanupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=1)]
        public BlankImageRemovalMode[] blankImageRemovalModes {
            get {
                return this.blankImageRemovalModesField;
            }
            set {
                this.blankImageRemovalModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=2)]
        public ColorDropoutMode[] colorDropoutModes {
            get {
                return this.colorDropoutModesField;
            }
            set {
                this.colorDropoutModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=3)]
        public ContrastAdjustment[] contrastAdjustments {
            get {
                return this.contrastAdjustmentsField;
            }
            set {
                this.contrastAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=4)]
        public CropMode2[] cropModes {
            get {
                return this.cropModesField;
            }
            set {
                this.cropModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=5)]
        public float customMaxLength {
            get {
                return this.customMaxLengthField;
            }
            set {
                this.customMaxLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=6)]
        public float customMinLength {
            get {
                return this.customMinLengthField;
            }
            set {
                this.customMinLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=7)]
        public float customMaxWidth {
            get {
                return this.customMaxWidthField;
            }
            set {
                this.customMaxWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=8)]
        public float customMinWidth {
            get {
                return this.customMinWidthField;
            }
            set {
                this.customMinWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=9)]
        public DarknessAdjustment[] darknessAdjustments {
            get {
                return this.darknessAdjustmentsField;
            }
            set {
                this.darknessAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=10)]
        public DuplexFormat[] duplexFormats {
            get {
                return this.duplexFormatsField;
            }
            set {
                this.duplexFormatsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=11)]
        [System.Xml.Serialization.XmlArrayItem("fileTypesByColorMode", IsNullable=false)]
        public FileTypesByColorMode[] fileTypesByColorModes {
            get {
                return this.fileTypesByColorModesField;
            }
            set {
                this.fileTypesByColorModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=12)]
        public JobAssemblyMode[] jobAssemblyModes {
            get {
                return this.jobAssemblyModesField;
            }
            set {
                this.jobAssemblyModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=13)]
        [System.Xml.Serialization.XmlArrayItem("MediaOrientation", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26", IsNullable=false)]
        public OXPd.Domain.Media.MediaOrientation2[] mediaOrientations {
            get {
                return this.mediaOrientationsField;
            }
            set {
                this.mediaOrientationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=14)]
        [System.Xml.Serialization.XmlArrayItem("MediaSize", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26", IsNullable=false)]
        public OXPd.Domain.Media.MediaSizeId3[] mediaSizes {
            get {
                return this.mediaSizesField;
            }
            set {
                this.mediaSizesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=15)]
        public MediaSource[] mediaSources {
            get {
                return this.mediaSourcesField;
            }
            set {
                this.mediaSourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=16)]
        public MediaWeightAdjustment[] mediaWeightAdjustments {
            get {
                return this.mediaWeightAdjustmentsField;
            }
            set {
                this.mediaWeightAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=17)]
        public MisfeedDetectionMode[] misfeedDetectionModes {
            get {
                return this.misfeedDetectionModesField;
            }
            set {
                this.misfeedDetectionModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=18)]
        public OutputQuality[] outputQualities {
            get {
                return this.outputQualitiesField;
            }
            set {
                this.outputQualitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=19)]
        public PlexMode[] plexModes {
            get {
                return this.plexModesField;
            }
            set {
                this.plexModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=20)]
        public PreviewMode[] previewModes {
            get {
                return this.previewModesField;
            }
            set {
                this.previewModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=21)]
        public ProgressDialogMode[] progressDialogModes {
            get {
                return this.progressDialogModesField;
            }
            set {
                this.progressDialogModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=22)]
        public Resolution[] resolutions {
            get {
                return this.resolutionsField;
            }
            set {
                this.resolutionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=23)]
        public SharpnessAdjustment[] sharpnessAdjustments {
            get {
                return this.sharpnessAdjustmentsField;
            }
            set {
                this.sharpnessAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=24)]
        public TextPhotoOptimization[] textPhotoOptimizations {
            get {
                return this.textPhotoOptimizationsField;
            }
            set {
                this.textPhotoOptimizationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=25)]
        [System.Xml.Serialization.XmlArrayItem("EnabledDisabledMode", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.EnabledDisabled[] splitAttachmentByPages {
            get {
                return this.splitAttachmentByPagesField;
            }
            set {
                this.splitAttachmentByPagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=26)]
        public int maxPagesPerAttachmentMin {
            get {
                return this.maxPagesPerAttachmentMinField;
            }
            set {
                this.maxPagesPerAttachmentMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=27)]
        public int maxPagesPerAttachmentMax {
            get {
                return this.maxPagesPerAttachmentMaxField;
            }
            set {
                this.maxPagesPerAttachmentMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=28)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.UnitOfMeasure[] eraseMarginUnits {
            get {
                return this.eraseMarginUnitsField;
            }
            set {
                this.eraseMarginUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=29)]
        public float eraseBackBottomMin {
            get {
                return this.eraseBackBottomMinField;
            }
            set {
                this.eraseBackBottomMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=30)]
        public float eraseBackBottomMax {
            get {
                return this.eraseBackBottomMaxField;
            }
            set {
                this.eraseBackBottomMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=31)]
        public float eraseBackLeftMin {
            get {
                return this.eraseBackLeftMinField;
            }
            set {
                this.eraseBackLeftMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=32)]
        public float eraseBackLeftMax {
            get {
                return this.eraseBackLeftMaxField;
            }
            set {
                this.eraseBackLeftMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=33)]
        public float eraseBackRightMin {
            get {
                return this.eraseBackRightMinField;
            }
            set {
                this.eraseBackRightMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=34)]
        public float eraseBackRightMax {
            get {
                return this.eraseBackRightMaxField;
            }
            set {
                this.eraseBackRightMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=35)]
        public float eraseBackTopMin {
            get {
                return this.eraseBackTopMinField;
            }
            set {
                this.eraseBackTopMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=36)]
        public float eraseBackTopMax {
            get {
                return this.eraseBackTopMaxField;
            }
            set {
                this.eraseBackTopMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=37)]
        public float eraseFrontBottomMin {
            get {
                return this.eraseFrontBottomMinField;
            }
            set {
                this.eraseFrontBottomMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=38)]
        public float eraseFrontBottomMax {
            get {
                return this.eraseFrontBottomMaxField;
            }
            set {
                this.eraseFrontBottomMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=39)]
        public float eraseFrontLeftMin {
            get {
                return this.eraseFrontLeftMinField;
            }
            set {
                this.eraseFrontLeftMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=40)]
        public float eraseFrontLeftMax {
            get {
                return this.eraseFrontLeftMaxField;
            }
            set {
                this.eraseFrontLeftMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=41)]
        public float eraseFrontRightMin {
            get {
                return this.eraseFrontRightMinField;
            }
            set {
                this.eraseFrontRightMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=42)]
        public float eraseFrontRightMax {
            get {
                return this.eraseFrontRightMaxField;
            }
            set {
                this.eraseFrontRightMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=43)]
        public float eraseFrontTopMin {
            get {
                return this.eraseFrontTopMinField;
            }
            set {
                this.eraseFrontTopMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=44)]
        public float eraseFrontTopMax {
            get {
                return this.eraseFrontTopMaxField;
            }
            set {
                this.eraseFrontTopMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=45)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.CaptureMode[] captureModes {
            get {
                return this.captureModesField;
            }
            set {
                this.captureModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=46)]
        [System.Xml.Serialization.XmlArrayItem("EnabledDisabledMode", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.EnabledDisabled[] automaticToneModes {
            get {
                return this.automaticToneModesField;
            }
            set {
                this.automaticToneModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=47)]
        [System.Xml.Serialization.XmlArrayItem("EnabledDisabledMode", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.EnabledDisabled[] automaticStraightenModes {
            get {
                return this.automaticStraightenModesField;
            }
            set {
                this.automaticStraightenModesField = value;
            }
        }
    }
}
