namespace OXPd.Service.CertificateManagement {
    /// <summary>
    ///OXPd.Service.Certificatemanagement namespace.
    ///
    ///<para>Microservice Details</para>
    ///<para>Identity:        base/service/certificatemanagement/certificatemanagement.metpkg.xml, 1.0.0.0</para>
    ///<para>XML Namespace:   http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14</para>
    ///<para>Service Factory: ./Devices/oxpd_service_certificatemanagement.metx</para>
    ///</summary>
    class NamespaceDoc {
    }
}
