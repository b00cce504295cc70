/*
 * Two empty XML types in the copy service's namespace, giving XmlSerializer named types for copy
 * job status and copy job events.
 */
using System.Xml.Serialization;

namespace OXPd.Service.Copy
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class CopyJobStatus
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class CopyJobEventData
    {
    }
}
