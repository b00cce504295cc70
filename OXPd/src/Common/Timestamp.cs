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
public class Timestamp { 

    private System.DateTime timeField;

    private short offsetField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public short offset {
        get {
            return this.offsetField;
        }
        set {
            this.offsetField = value;
        }
    }
    /// <remarks/>
    public override string ToString() {
        OXPdStringBuilder curString = new OXPdStringBuilder();

        // Include the specified time in GMT
        curString.AddGMT(time, "time", false);

        // Include the offset in minutes.
        curString.Add(offset, "offset");

        return curString.ToString();
    }
}
}
