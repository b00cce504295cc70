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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebResourceWithTimeout))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebResourceWithTimeoutAndRetry))]
        public class WebResource {

            private string uriField;

            private Binding bindingField;

            private NetworkCredentials networkCredentialsField;

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=0)]
            public string uri {
                get {
                    return this.uriField;
                }
                set {
                    this.uriField = value;
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public Binding binding {
                get {
                    return this.bindingField;
                }
                set {
                    this.bindingField = value;
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public NetworkCredentials networkCredentials {
                get {
                    return this.networkCredentialsField;
                }
                set {
                    this.networkCredentialsField = value;
                }
            }
            /// <remarks/>
            public override string ToString() {
                OXPdStringBuilder strBuild = new OXPdStringBuilder(binding, "binding");
                strBuild.Add(networkCredentials, "networkCredentials");
                strBuild.Add(uri, "uri");
                
                return strBuild.ToString();
            }
        }
}
