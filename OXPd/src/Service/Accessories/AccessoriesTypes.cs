/*
 * Declares the XML data types of the accessories service, all in one namespace. Four of them
 * (Accessory, HidInfo and the owned and shared records) have no members and carry only their XML
 * type name. HidReportEventData brings a batch of HID reports from one accessory.
 * OwnedAccessoryEventData describes one event for an owned accessory.
 */
using System.Xml.Serialization;

namespace OXPd.Service.Accessories
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class Accessory
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidInfo
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReport
    {
        public HidReportType reportType { get; set; }

        /// <summary>
        /// The base64Binary data type makes XmlSerializer move the raw report bytes as base64 text
        /// inside the element.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] data { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryRecord
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class SharedAccessoryRecord
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReportEventData
    {
        /// <summary>
        /// The ids are 16-bit, as in HID device descriptors, so a value above 65535 fails to
        /// deserialize.
        /// </summary>
        public ushort vendorId { get; set; }
        public ushort productId { get; set; }
        public string serialNumber { get; set; }
        public string serverContextId { get; set; }
        public long ordinal { get; set; }

        /// <summary>
        /// Each report keeps its own type next to its bytes, so one event can carry reports of
        /// several types.
        /// </summary>
        [XmlArrayItem(IsNullable = false)]
        public HidReport[] reports { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryEventData
    {
        public OwnedAccessoryEventCode eventCode { get; set; }
        public ushort vendorId { get; set; }
        public ushort productId { get; set; }
        public string accessoryContextId { get; set; }
        public string serverContextId { get; set; }
    }
}
