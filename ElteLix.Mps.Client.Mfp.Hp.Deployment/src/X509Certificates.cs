#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class X509Certificates : ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces.IEvritroSerializer {
    
    private string[] certificateField;
    
    [System.Xml.Serialization.XmlElementAttribute("Certificate")]
    public string[] Certificate {
        get {
            return this.certificateField;
        }
        set {
            this.certificateField = value;
        }
    }
}

#pragma warning restore 1591
