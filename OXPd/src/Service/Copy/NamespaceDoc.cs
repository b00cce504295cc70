namespace OXPd.Service.Copy {
    
    
    /// <summary>
    ///OXPd.Service.Copy namespace.
    ///
    ///<para>Microservice Details</para>
    ///<para>Identity:        base/service/copy/copy.metpkg.xml, 1.0.0.0</para>
    ///<para>XML Namespace:   http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04</para>
    ///<para>Service Factory: Devices/oxpd_service_copy.metx</para>
    ///</summary>
    class NamespaceDoc {
    }
}
