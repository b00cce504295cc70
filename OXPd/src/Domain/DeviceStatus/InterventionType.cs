using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.DeviceStatus;
namespace OXPd.Domain.DeviceStatus {
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
public enum InterventionType {
    /// <remarks/>
    DoorOpen,
    
    /// <remarks/>
    TrayOpen,
    
    /// <remarks/>
    PaperJam,
    
    /// <remarks/>
    PaperMount,
    
    /// <remarks/>
    BinFull,
    
    /// <remarks/>
    Consumable,
    
    /// <remarks/>
    EngineError,
    
    /// <remarks/>
    Unspecified,
    
    /// <remarks/>
    Other,
}
}
