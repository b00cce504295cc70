namespace OXPd.Service.Scan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptions3 {
        
        private BackgroundCleanup backgroundCleanupField;
        
        private BlankImageRemovalMode blankImageRemovalModeField;
        
        private ColorDropoutMode colorDropoutModeField;
        
        private ColorMode colorModeField;
        
        private ContrastAdjustment contrastAdjustmentField;
        
        private CropMode2 cropModeField;
        
        private float customLengthField;
        
        private float customWidthField;
        
        private DarknessAdjustment darknessAdjustmentField;
        
        private DuplexFormat duplexFormatField;
        
        private FileType fileTypeField;
        
        private JobAssemblyMode jobAssemblyModeField;
        
        private OXPd.Domain.Media.MediaOrientation2 mediaOrientationField;
        
        private OXPd.Domain.Media.MediaSizeId3 mediaSizeField;
        
        private MediaSource mediaSourceField;
        
        private MediaWeightAdjustment mediaWeightAdjustmentField;
        
        private MisfeedDetectionMode misfeedDetectionModeField;
        
        private OutputQuality outputQualityField;
        
        private PlexMode plexModeField;
        
        private PreviewMode previewModeField;
        
        private ProgressDialogMode progressDialogModeField;
        
        private Resolution resolutionField;
        
        private SharpnessAdjustment sharpnessAdjustmentField;
        
        private TextPhotoOptimization textPhotoOptimizationField;

        private OXPd.Domain.Options.EnabledDisabled splitAttachmentByPagesField;

        private int maxPagesPerAttachmentField;

        private OXPd.Domain.Options.UnitOfMeasure eraseMarginUnitsField;

        private float eraseBackBottomField;

        private float eraseBackLeftField;

        private float eraseBackRightField;

        private float eraseBackTopField;

        private float eraseFrontBottomField;

        private float eraseFrontLeftField;

        private float eraseFrontRightField;

        private float eraseFrontTopField;

        private OXPd.Domain.Options.CaptureMode captureModeField;

        private OXPd.Domain.Options.EnabledDisabled automaticToneModeField;

        private OXPd.Domain.Options.EnabledDisabled automaticStraightenModeField;

        public override string ToString()
    {
        OXPd.Common.OXPdStringBuilder membersToString = new OXPd.Common.OXPdStringBuilder(automaticStraightenMode, "automaticStraightenMode");
        membersToString.Add(automaticToneMode, "automaticToneMode");
        membersToString.Add(backgroundCleanup, "backgroundCleanup");
        membersToString.Add(blankImageRemovalMode, "blankImageRemovalMode");
        membersToString.Add(captureMode, "captureMode");
        membersToString.Add(colorDropoutMode, "colorDropoutMode");
        membersToString.Add(colorMode, "colorMode");
        membersToString.Add(contrastAdjustment, "contrastAdjustment");
        membersToString.Add(cropMode, "cropMode");
        membersToString.Add(customLength, "customLength");
        membersToString.Add(customWidth, "customWidth");
        membersToString.Add(darknessAdjustment, "darknessAdjustment");
        membersToString.Add(duplexFormat, "duplexFormat");
        membersToString.Add(eraseBackBottom, "eraseBackBottom");
        membersToString.Add(eraseBackLeft, "eraseBackLeft");
        membersToString.Add(eraseBackRight, "eraseBackRight");
        membersToString.Add(eraseBackTop, "eraseBackTop");
        membersToString.Add(eraseFrontBottom, "eraseFrontBottom");
        membersToString.Add(eraseFrontLeft, "eraseFrontLeft");
        membersToString.Add(eraseFrontRight, "eraseFrontRight");
        membersToString.Add(eraseFrontTop, "eraseFrontTop");
        membersToString.Add(eraseMarginUnits, "eraseMarginUnits");
        membersToString.Add(fileType, "fileType");
        membersToString.Add(jobAssemblyMode, "jobAssemblyMode");
        membersToString.Add(maxPagesPerAttachment, "maxPagesPerAttachment");
        membersToString.Add(mediaOrientation, "mediaOrientation");
        membersToString.Add(mediaSize, "mediaSize");
        membersToString.Add(mediaSource, "mediaSource");
        membersToString.Add(mediaWeightAdjustment, "mediaWeightAdjustment");
        membersToString.Add(misfeedDetectionMode, "misfeedDetectionMode");
        membersToString.Add(outputQuality, "outputQuality");
        membersToString.Add(plexMode, "plexMode");
        membersToString.Add(previewMode, "previewMode");
        membersToString.Add(progressDialogMode, "progressDialogMode");
        membersToString.Add(resolution, "resolution");
        membersToString.Add(sharpnessAdjustment, "sharpnessAdjustment");
        membersToString.Add(splitAttachmentByPages, "splitAttachmentByPages");
        membersToString.Add(textPhotoOptimization, "textPhotoOptimization");
        return membersToString.ToString();
    }

    /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BackgroundCleanup backgroundCleanup {
            get {
                return this.backgroundCleanupField;
            }
            set {
                this.backgroundCleanupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BlankImageRemovalMode blankImageRemovalMode {
            get {
                return this.blankImageRemovalModeField;
            }
            set {
                this.blankImageRemovalModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ColorDropoutMode colorDropoutMode {
            get {
                return this.colorDropoutModeField;
            }
            set {
                this.colorDropoutModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ColorMode colorMode {
            get {
                return this.colorModeField;
            }
            set {
                this.colorModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContrastAdjustment contrastAdjustment {
            get {
                return this.contrastAdjustmentField;
            }
            set {
                this.contrastAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CropMode2 cropMode {
            get {
                return this.cropModeField;
            }
            set {
                this.cropModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float customLength {
            get {
                return this.customLengthField;
            }
            set {
                this.customLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float customWidth {
            get {
                return this.customWidthField;
            }
            set {
                this.customWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DarknessAdjustment darknessAdjustment {
            get {
                return this.darknessAdjustmentField;
            }
            set {
                this.darknessAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DuplexFormat duplexFormat {
            get {
                return this.duplexFormatField;
            }
            set {
                this.duplexFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FileType fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public JobAssemblyMode jobAssemblyMode {
            get {
                return this.jobAssemblyModeField;
            }
            set {
                this.jobAssemblyModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public OXPd.Domain.Media.MediaOrientation2 mediaOrientation {
            get {
                return this.mediaOrientationField;
            }
            set {
                this.mediaOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public OXPd.Domain.Media.MediaSizeId3 mediaSize {
            get {
                return this.mediaSizeField;
            }
            set {
                this.mediaSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public MediaSource mediaSource {
            get {
                return this.mediaSourceField;
            }
            set {
                this.mediaSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public MediaWeightAdjustment mediaWeightAdjustment {
            get {
                return this.mediaWeightAdjustmentField;
            }
            set {
                this.mediaWeightAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public MisfeedDetectionMode misfeedDetectionMode {
            get {
                return this.misfeedDetectionModeField;
            }
            set {
                this.misfeedDetectionModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public OutputQuality outputQuality {
            get {
                return this.outputQualityField;
            }
            set {
                this.outputQualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PlexMode plexMode {
            get {
                return this.plexModeField;
            }
            set {
                this.plexModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public PreviewMode previewMode {
            get {
                return this.previewModeField;
            }
            set {
                this.previewModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ProgressDialogMode progressDialogMode {
            get {
                return this.progressDialogModeField;
            }
            set {
                this.progressDialogModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Resolution resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SharpnessAdjustment sharpnessAdjustment {
            get {
                return this.sharpnessAdjustmentField;
            }
            set {
                this.sharpnessAdjustmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public TextPhotoOptimization textPhotoOptimization {
            get {
                return this.textPhotoOptimizationField;
            }
            set {
                this.textPhotoOptimizationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public OXPd.Domain.Options.EnabledDisabled splitAttachmentByPages {
            get {
                return this.splitAttachmentByPagesField;
            }
            set {
                this.splitAttachmentByPagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int maxPagesPerAttachment {
            get {
                return this.maxPagesPerAttachmentField;
            }
            set {
                this.maxPagesPerAttachmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public OXPd.Domain.Options.UnitOfMeasure eraseMarginUnits {
            get {
                return this.eraseMarginUnitsField;
            }
            set {
                this.eraseMarginUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public float eraseBackBottom {
            get {
                return this.eraseBackBottomField;
            }
            set {
                this.eraseBackBottomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public float eraseBackLeft {
            get {
                return this.eraseBackLeftField;
            }
            set {
                this.eraseBackLeftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public float eraseBackRight {
            get {
                return this.eraseBackRightField;
            }
            set {
                this.eraseBackRightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public float eraseBackTop {
            get {
                return this.eraseBackTopField;
            }
            set {
                this.eraseBackTopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public float eraseFrontBottom {
            get {
                return this.eraseFrontBottomField;
            }
            set {
                this.eraseFrontBottomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public float eraseFrontLeft {
            get {
                return this.eraseFrontLeftField;
            }
            set {
                this.eraseFrontLeftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public float eraseFrontRight {
            get {
                return this.eraseFrontRightField;
            }
            set {
                this.eraseFrontRightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public float eraseFrontTop {
            get {
                return this.eraseFrontTopField;
            }
            set {
                this.eraseFrontTopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public OXPd.Domain.Options.CaptureMode captureMode {
            get {
                return this.captureModeField;
            }
            set {
                this.captureModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public OXPd.Domain.Options.EnabledDisabled automaticToneMode {
            get {
                return this.automaticToneModeField;
            }
            set {
                this.automaticToneModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public OXPd.Domain.Options.EnabledDisabled automaticStraightenMode {
            get {
                return this.automaticStraightenModeField;
            }
            set {
                this.automaticStraightenModeField = value;
            }
        }
    }
}
