/*
 * XML types of the device info service; manufacturer info keeps only the firmware version, and
 * customer info has no members.
 */
using System.Xml.Serialization;

namespace OXPd.Service.DeviceInfo
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01")]
    public class ManufacturerInfo
    {
        /// <summary>
        /// The version is kept as a string, so any version format deserializes without parsing.
        /// </summary>
        public string firmwareVersion { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2013/03/01")]
    public class CustomerInfo
    {
    }
}
