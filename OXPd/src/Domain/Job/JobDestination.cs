using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Job;
namespace OXPd.Domain.Job {
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2014/06/26")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2014/06/26")]
public enum JobDestination {
    /// <remarks/>
    InternalStorage,
    
    /// <remarks/>
    RemovableStorage,
    
    /// <remarks/>
    PrintEngine,
    
    /// <remarks/>
    Email,
    
    /// <remarks/>
    NetworkFolder,
    
    /// <remarks/>
    Ftp,
    
    /// <remarks/>
    Http,
    
    /// <remarks/>
    FaxCard,
    
    /// <remarks/>
    Scanner,
    
    /// <remarks/>
    WebService,
    
    /// <remarks/>
    Other,
}
}
