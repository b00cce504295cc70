namespace OXPd.Service.Scan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptionsProfile {
        
        private BackgroundCleanup[] backgroundCleanupsField;
        
        private BlankImageRemovalMode[] blankImageRemovalModesField;
        
        private ColorDropoutMode[] colorDropoutModesField;
        
        private ContrastAdjustment[] contrastAdjustmentsField;
        
        private CropMode[] cropModesField;
        
        private float customMaxLengthField;
        
        private float customMinLengthField;
        
        private float customMaxWidthField;
        
        private float customMinWidthField;
        
        private DarknessAdjustment[] darknessAdjustmentsField;
        
        private DuplexFormat[] duplexFormatsField;
        
        private FileTypesByColorMode[] fileTypesByColorModesField;
        
        private JobAssemblyMode[] jobAssemblyModesField;
        
        private MediaOrientation[] mediaOrientationsField;
        
        private MediaSize[] mediaSizesField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public BackgroundCleanup[] backgroundCleanups {
            get {
                return this.backgroundCleanupsField;
            }
            set {
                this.backgroundCleanupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public BlankImageRemovalMode[] blankImageRemovalModes {
            get {
                return this.blankImageRemovalModesField;
            }
            set {
                this.blankImageRemovalModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public ColorDropoutMode[] colorDropoutModes {
            get {
                return this.colorDropoutModesField;
            }
            set {
                this.colorDropoutModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public ContrastAdjustment[] contrastAdjustments {
            get {
                return this.contrastAdjustmentsField;
            }
            set {
                this.contrastAdjustmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public CropMode[] cropModes {
            get {
                return this.cropModesField;
            }
            set {
                this.cropModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float customMaxLength {
            get {
                return this.customMaxLengthField;
            }
            set {
                this.customMaxLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float customMinLength {
            get {
                return this.customMinLengthField;
            }
            set {
                this.customMinLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float customMaxWidth {
            get {
                return this.customMaxWidthField;
            }
            set {
                this.customMaxWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float customMinWidth {
            get {
                return this.customMinWidthField;
            }
            set {
                this.customMinWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public DarknessAdjustment[] darknessAdjustments {
            get {
                return this.darknessAdjustmentsField;
            }
            set {
                this.darknessAdjustmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public DuplexFormat[] duplexFormats {
            get {
                return this.duplexFormatsField;
            }
            set {
                this.duplexFormatsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("fileTypesByColorMode", IsNullable=false)]
        public FileTypesByColorMode[] fileTypesByColorModes {
            get {
                return this.fileTypesByColorModesField;
            }
            set {
                this.fileTypesByColorModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public JobAssemblyMode[] jobAssemblyModes {
            get {
                return this.jobAssemblyModesField;
            }
            set {
                this.jobAssemblyModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public MediaOrientation[] mediaOrientations {
            get {
                return this.mediaOrientationsField;
            }
            set {
                this.mediaOrientationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public MediaSize[] mediaSizes {
            get {
                return this.mediaSizesField;
            }
            set {
                this.mediaSizesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public MediaSource[] mediaSources {
            get {
                return this.mediaSourcesField;
            }
            set {
                this.mediaSourcesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public MediaWeightAdjustment[] mediaWeightAdjustments {
            get {
                return this.mediaWeightAdjustmentsField;
            }
            set {
                this.mediaWeightAdjustmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public MisfeedDetectionMode[] misfeedDetectionModes {
            get {
                return this.misfeedDetectionModesField;
            }
            set {
                this.misfeedDetectionModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        public OutputQuality[] outputQualities {
            get {
                return this.outputQualitiesField;
            }
            set {
                this.outputQualitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        public PlexMode[] plexModes {
            get {
                return this.plexModesField;
            }
            set {
                this.plexModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        public PreviewMode[] previewModes {
            get {
                return this.previewModesField;
            }
            set {
                this.previewModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public ProgressDialogMode[] progressDialogModes {
            get {
                return this.progressDialogModesField;
            }
            set {
                this.progressDialogModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public Resolution[] resolutions {
            get {
                return this.resolutionsField;
            }
            set {
                this.resolutionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=23)]
        public SharpnessAdjustment[] sharpnessAdjustments {
            get {
                return this.sharpnessAdjustmentsField;
            }
            set {
                this.sharpnessAdjustmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
        public TextPhotoOptimization[] textPhotoOptimizations {
            get {
                return this.textPhotoOptimizationsField;
            }
            set {
                this.textPhotoOptimizationsField = value;
            }
        }

		        public override string ToString()
    {
        OXPd.Common.OXPdStringBuilder membersToString = new OXPd.Common.OXPdStringBuilder();
        membersToString.AddList<BackgroundCleanup>(backgroundCleanups, "backgroundCleanups", false);
        membersToString.AddList<BlankImageRemovalMode>(blankImageRemovalModes, "blankImageRemovalModes");
        membersToString.AddList<ColorDropoutMode>(colorDropoutModes, "colorDropoutModes");
        membersToString.AddList<ContrastAdjustment>(contrastAdjustments, "contrastAdjustments");
        membersToString.AddList<CropMode>(cropModes, "cropModes");
        membersToString.Add(customMaxLength, "customMaxLength");
        membersToString.Add(customMaxWidth, "customMaxWidth");
        membersToString.Add(customMinLength, "customMinLength");
        membersToString.Add(customMinWidth, "customMinWidth");
        membersToString.AddList<DarknessAdjustment>(darknessAdjustments, "darknessAdjustments");
        membersToString.AddList<DuplexFormat>(duplexFormats, "duplexFormats");
        membersToString.AddList<FileTypesByColorMode>(fileTypesByColorModes, "fileTypesByColorModes");
        membersToString.AddList<JobAssemblyMode>(jobAssemblyModes, "jobAssemblyModes");
        membersToString.AddList<MediaOrientation>(mediaOrientations, "mediaOrientations");
        membersToString.AddList<MediaSize>(mediaSizes, "mediaSizes");
        membersToString.AddList<MediaSource>(mediaSources, "mediaSources");
        membersToString.AddList<MediaWeightAdjustment>(mediaWeightAdjustments, "mediaWeightAdjustments");
        membersToString.AddList<MisfeedDetectionMode>(misfeedDetectionModes, "misfeedDetectionModes");
        membersToString.AddList<OutputQuality>(outputQualities, "outputQualities");
        membersToString.AddList<PlexMode>(plexModes, "plexModes");
        membersToString.AddList<PreviewMode>(previewModes, "previewModes");
        membersToString.AddList<ProgressDialogMode>(progressDialogModes, "progressDialogModes");
        membersToString.AddList<Resolution>(resolutions, "resolutions");
        membersToString.AddList<SharpnessAdjustment>(sharpnessAdjustments, "sharpnessAdjustments");
        membersToString.AddList<TextPhotoOptimization>(textPhotoOptimizations, "textPhotoOptimizations");
        return membersToString.ToString();
    }
    }
}
