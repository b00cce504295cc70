using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using OXPd.Common;
using OXPd.Domain.Job;
namespace OXPd.Common {
using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebResourceWithTimeoutAndRetry))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
public class WebResourceWithTimeout : WebResource {

    private ushort connectionTimeoutField;

    private ushort responseTimeoutField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ushort connectionTimeout {
        get {
            return this.connectionTimeoutField;
        }
        set {
            this.connectionTimeoutField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ushort responseTimeout {
        get {
            return this.responseTimeoutField;
        }
        set {
            this.responseTimeoutField = value;
        }
    }
    /// <remarks/>
    public override string ToString() {
        StringBuilder curString = new StringBuilder("[");
        curString.Append("binding=" + binding.ToString());
        curString.Append(", connectionTimeout=" + connectionTimeout.ToString());
        curString.Append(", networkCredentials=");
        curString.Append((networkCredentials == null)?"null":networkCredentials.ToString());
        curString.Append(", responseTimeout=" + responseTimeout.ToString());
        curString.Append(", uri=");
        curString.Append((uri == null)?"null":uri.ToString());
        curString.Append("]");

        return curString.ToString();
    }
}
}
