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
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
public class WebResourceWithTimeoutAndRetry : WebResourceWithTimeout {

    private ushort maxConsecutiveRetriesField;

    private ushort retryIntervalField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ushort maxConsecutiveRetries {
        get {
            return this.maxConsecutiveRetriesField;
        }
        set {
            this.maxConsecutiveRetriesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ushort retryInterval {
        get {
            return this.retryIntervalField;
        }
        set {
            this.retryIntervalField = value;
        }
    }
    /// <remarks/>
    public override string ToString() {
        StringBuilder curString = new StringBuilder("[");
        curString.Append("binding=" + binding.ToString());
        curString.Append(", connectionTimeout=" + connectionTimeout.ToString());
        curString.Append(", maxConsecutiveRetries=" + maxConsecutiveRetries.ToString());
        curString.Append(", networkCredentials=");
        curString.Append((networkCredentials == null)?"null":networkCredentials.ToString());
        curString.Append(", responseTimeout=" + responseTimeout.ToString());
        curString.Append(", retryInterval=" + retryInterval.ToString());
        curString.Append(", uri=");
        curString.Append((uri == null)?"null":uri.ToString());
        curString.Append("]");

        return curString.ToString();
    }
}
}
