using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Job;
using System.Text;
namespace OXPd.Common {
using System.Xml.Serialization;
/// Wrapper class for any XML.  Holds the XML as an array of XmlElement objects.  
/// This class has been inserted to correct a problem with namespaces in SOAP 
/// headers.
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
public class XMLElementContainer 
{

    private System.Xml.XmlElement[] anyField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
    public System.Xml.XmlElement[] Any
    {
        get { return this.anyField; }
        set { this.anyField = value; }
    }
    
    /// <remarks/>
    public override string ToString()
    {
        StringBuilder curString = new StringBuilder("{");
        curString.Append("Any=");
        if (Any == null) {
            curString.Append("null");
            curString.Append("}");
            return curString.ToString();
        }
        bool first = true;
        foreach (XmlElement elem in Any) {
            if (first) { 
                first = false;
            } else {
                curString.Append(",");
            }
            curString.Append("[");
            curString.Append(elem.OuterXml);
            curString.Append("]");
        }

        curString.Append("}");
        return curString.ToString();
    }
}
}
