/*
 * Declares the XML types of the scan service, all in one namespace: basic and file options,
 * profiles, tickets and their validation, job and scanner status, and job events. Every class but
 * ScannerStatus is empty. ScannerStatus takes its members from the domain's
 * DeviceStatus.ScannerStatus, and its own attribute gives it the scan service's XML namespace.
 */
using System.Xml.Serialization;

namespace OXPd.Service.Scan
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class BasicOptions
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class FileOptions
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class FileOptionsProfile
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanJobStatus
    {
    }

    /// <summary>
    /// Because it derives from the domain type, a status read from the scan service can be passed
    /// on wherever the domain ScannerStatus is expected, without copying fields.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScannerStatus : OXPd.Domain.DeviceStatus.ScannerStatus
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class TransmissionModeProfile
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanTicket
    {
    }

    /// <summary>
    /// ScanTicket, ScanTicket2 and ScanTicket3 are distinct types, so each maps to its own XML type
    /// name in the scan namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanTicket2
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanTicket3
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanTicketValidation
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanJobEventData
    {
    }

    /// <summary>
    /// Here the file types offered are grouped by color mode instead of being one flat list.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class FileTypesByColorMode
    {
    }
}
