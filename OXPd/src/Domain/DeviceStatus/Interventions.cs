/*
 * Declares one empty type for each kind of device status intervention. None of these types carries
 * data, so XmlSerializer reads and writes each one as an empty element, and only the element's
 * type tells which intervention is meant.
 */
using System.Xml.Serialization;

namespace OXPd.Domain.DeviceStatus
{
    /// <summary>
    /// The namespace must match the device status schema exactly, or XmlSerializer will not map the
    /// element to this type.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class BinFull
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class Consumable
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class DoorOpen
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class EngineError
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class PaperJam
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class PaperMount
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class TrayOpen
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    public class UnspecifiedError
    {
    }
}
