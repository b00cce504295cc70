namespace OXPd.Service.Scan
{
    using OXPd.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptionsProfile2 {
        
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
        
        private MediaOrientation[] mediaOrientationsField;
        
        private MediaSize2[] mediaSizesField;
        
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

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.AddList(this.backgroundCleanups, "backgroundCleanups", false);
            sb.AddList(this.blankImageRemovalModes, "blankImageRemovalModes");
            sb.AddList(this.colorDropoutModes, "colorDropoutModes");
            sb.AddList(this.contrastAdjustments, "contrastAdjustments");
            sb.AddList(this.cropModes, "cropModes");
            sb.Add(this.customMaxLength, "customMaxLength");
            sb.Add(this.customMaxWidth, "customMaxWidth");
            sb.Add(this.customMinLength, "customMinLength");
            sb.Add(this.customMinWidth, "customMinWidth");
            sb.AddList(this.darknessAdjustments, "darknessAdjustments");
            sb.AddList(this.duplexFormats, "duplexFormats");
            sb.AddList(this.fileTypesByColorModes, "fileTypesByColorModes");
            sb.AddList(this.jobAssemblyModes, "jobAssemblyModes");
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
        public MediaOrientation[] mediaOrientations {
            get {
                return this.mediaOrientationsField;
            }
            set {
                this.mediaOrientationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=14)]
        public MediaSize2[] mediaSizes {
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
    }
}
