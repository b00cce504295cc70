namespace OXPd.Service.Scan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptions2 {
        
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
        
        private MediaOrientation mediaOrientationField;
        
        private MediaSize2 mediaSizeField;
        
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
        public MediaOrientation mediaOrientation {
            get {
                return this.mediaOrientationField;
            }
            set {
                this.mediaOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public MediaSize2 mediaSize {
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
		
		    public override string ToString()
    {
        OXPd.Common.OXPdStringBuilder membersToString = new OXPd.Common.OXPdStringBuilder(backgroundCleanup, "backgroundCleanup");
        membersToString.Add(blankImageRemovalMode, "blankImageRemovalMode");
        membersToString.Add(colorDropoutMode, "colorDropoutMode");
        membersToString.Add(colorMode, "colorMode");
        membersToString.Add(contrastAdjustment, "contrastAdjustment");
        membersToString.Add(cropMode, "cropMode");
        membersToString.Add(customLength, "customLength");
        membersToString.Add(customWidth, "customWidth");
        membersToString.Add(darknessAdjustment, "darknessAdjustment");
        membersToString.Add(duplexFormat, "duplexFormat");
        membersToString.Add(fileType, "fileType");
        membersToString.Add(jobAssemblyMode, "jobAssemblyMode");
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
        membersToString.Add(textPhotoOptimization, "textPhotoOptimization");
        return membersToString.ToString();
    }
    }
}
