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
public enum MediaInputId {
    /// <remarks/>
    Adf,
    
    /// <remarks/>
    EnvelopeFeed,
    
    /// <remarks/>
    Flatbed,
    
    /// <remarks/>
    ManualFeedTray,
    
    /// <remarks/>
    Tray1,
    
    /// <remarks/>
    Tray2,
    
    /// <remarks/>
    Tray3,
    
    /// <remarks/>
    Tray4,
    
    /// <remarks/>
    Tray5,
    
    /// <remarks/>
    Tray6,
    
    /// <remarks/>
    Tray7,
    
    /// <remarks/>
    Tray8,
    
    /// <remarks/>
    Tray9,
    
    /// <remarks/>
    Tray10,
    
    /// <remarks/>
    Tray11,
    
    /// <remarks/>
    Tray12,
    
    /// <remarks/>
    Tray13,
    
    /// <remarks/>
    Tray14,
    
    /// <remarks/>
    Tray15,
    
    /// <remarks/>
    Tray16,
    
    /// <remarks/>
    Auto,
    
    /// <remarks/>
    Other,
    
    /// <remarks/>
    Duplexer,
    
    /// <remarks/>
    External,
    
    /// <remarks/>
    ExternalTray1,
    
    /// <remarks/>
    ExternalTray2,
    
    /// <remarks/>
    ExternalTray3,
    
    /// <remarks/>
    ExternalTray4,
    
    /// <remarks/>
    ExternalTray5,
    
    /// <remarks/>
    ExternalTray6,
    
    /// <remarks/>
    ExternalTray7,
    
    /// <remarks/>
    ExternalTray8,
    
    /// <remarks/>
    ExternalTray9,
    
    /// <remarks/>
    ExternalTray10,
    
    /// <remarks/>
    MultipurposeTray,
    
    /// <remarks/>
    PhotoTray,
    
    /// <remarks/>
    RearManualFeed,
    
    /// <remarks/>
    Roll1,
    
    /// <remarks/>
    Roll2,
    
    /// <remarks/>
    Roll3,
    
    /// <remarks/>
    Roll4,
    
    /// <remarks/>
    EnvelopeFeedJobSettings,
    
    /// <remarks/>
    Tray1JobSettings,
}
}
