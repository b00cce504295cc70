using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Job;
namespace OXPd.Common {
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
public class EmailAddressWithDisplayName { 

    private string emailAddressField;

    private string emailDisplayNameField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string emailAddress {
        get {
            return this.emailAddressField;
        }
        set {
            this.emailAddressField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string emailDisplayName {
        get {
            return this.emailDisplayNameField;
        }
        set {
            this.emailDisplayNameField = value;
        }
    }
    /// <remarks/>
    public override string ToString() {
        OXPdStringBuilder strBuild = new OXPdStringBuilder(emailAddress, "emailAddress");
        strBuild.Add(emailDisplayName, "emailDisplayName");

        return strBuild.ToString();
    }
}
}
