/*
 * Empty XML types in the send fax service's namespace for fax options and their profile, fax
 * tickets and their validation, job status and job events. With no members, each only gives
 * XmlSerializer a named type to match against the service's elements.
 */
using System.Xml.Serialization;

namespace OXPd.Service.SendFax
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxOptionsProfile
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxOptions
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxJobStatus
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxTicket
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxTicketValidation
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19")]
    public class SendFaxJobEventData
    {
    }
}
