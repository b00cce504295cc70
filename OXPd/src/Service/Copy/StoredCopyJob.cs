namespace OXPd.Service.Copy {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class StoredCopyJob
    {
        
        private string jobIdField;
        
        private string storeJobFolderNameField;
        
        private string storeJobNameField;
        
        private string storeJobUserNameField;
        
        private OXPd.Domain.Options.PasswordType storeJobPasswordTypeField;
        
        private System.DateTime storeJobTimestampField;
        
        private uint copiesField;
        
        private OXPd.Domain.Options.ColorMode colorModeField;
        
        private OXPd.Domain.Media.MediaSizeId originalMediaSizeField;
        
        private OXPd.Domain.Options.PlexMode outputSidesField;
        
        private uint totalPagesField;
        
        private System.Xml.XmlElement[] anyField;

        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder(this.jobId, "jobId");
            bld.Add(this.storeJobFolderName, "storeJobFolderName");
            bld.Add(this.storeJobName, "storeJobName");
            bld.Add(this.storeJobUserName, "storeJobUserName");
            bld.Add(this.storeJobPasswordType, "storeJobPasswordType");
            bld.Add(this.storeJobTimestamp, "storeJobTimestamp");
            bld.Add(this.copies, "copies");
            bld.Add(this.colorMode, "colorMode");
            bld.Add(this.originalMediaSize, "originalMediaSize");
            bld.Add(this.outputSides, "outputSides");
            bld.Add(this.totalPages, "totalPages");
            return bld.ToString();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string jobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string storeJobFolderName {
            get {
                return this.storeJobFolderNameField;
            }
            set {
                this.storeJobFolderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string storeJobName {
            get {
                return this.storeJobNameField;
            }
            set {
                this.storeJobNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string storeJobUserName {
            get {
                return this.storeJobUserNameField;
            }
            set {
                this.storeJobUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Domain.Options.PasswordType storeJobPasswordType {
            get {
                return this.storeJobPasswordTypeField;
            }
            set {
                this.storeJobPasswordTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime storeJobTimestamp {
            get {
                return this.storeJobTimestampField;
            }
            set {
                this.storeJobTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public uint copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OXPd.Domain.Options.ColorMode colorMode {
            get {
                return this.colorModeField;
            }
            set {
                this.colorModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OXPd.Domain.Media.MediaSizeId originalMediaSize {
            get {
                return this.originalMediaSizeField;
            }
            set {
                this.originalMediaSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OXPd.Domain.Options.PlexMode outputSides {
            get {
                return this.outputSidesField;
            }
            set {
                this.outputSidesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uint totalPages {
            get {
                return this.totalPagesField;
            }
            set {
                this.totalPagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=11)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
