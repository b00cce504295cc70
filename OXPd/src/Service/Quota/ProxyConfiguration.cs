/*
 * An empty XML type for the quota service's proxy configuration.
 */
using System.Xml.Serialization;

namespace OXPd.Service.Quota
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22")]
    public class ProxyConfiguration
    {
    }
}
