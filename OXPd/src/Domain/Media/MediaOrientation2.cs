using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Media;
namespace OXPd.Domain.Media {
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
public enum MediaOrientation2 {
    /// <remarks/>
    Portrait,
    
    /// <remarks/>
    Landscape,
    
    /// <remarks/>
    AutoDetect,
}
}
