namespace OXPd.Service.AuthorizationAgent {
    /// <summary>
    ///OXPd.Service.AuthorizationAgent namespace.
    ///
    ///<para>Microservice Details</para>
    ///<para>Identity:        base/service/authorizationagent/authorizationagent.metpkg.xml, 1.0.0.0</para>
    ///<para>XML Namespace:   http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01</para>
    ///<para>Service Factory: Devices/oxpd_service_authorizationagent.metx</para>
    ///</summary>
    class NamespaceDoc {
    }
}
