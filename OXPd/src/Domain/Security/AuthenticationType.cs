namespace OXPd.Domain.Security {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    public enum AuthenticationType {
        
        Windows,
        
        WindowsSmartCard,
        
        Novell,
        
        LDAP,
        
        PIN,
        
        Other,
    }
}
