namespace OXPd.Faults {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14")]
    public enum FaultSubCode {
        
        InternalError,
        
        IllegalOperation,
        
        Concurrency,
        
        RequiredElementMissing,
        
        InvalidParameter,
        
        InvalidUIContextId,
        
        UserAuthorizationFailed,
        
        UserAuthenticationFailed,
        
        UnsupportedFeature,
    }
}
