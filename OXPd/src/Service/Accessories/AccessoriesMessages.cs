/*
 * Declares the SOAP messages for three accessories-service queries that take no arguments. Each
 * request is an empty wrapped element, and each response wraps one array of records. With
 * IsWrapped set, WCF writes or expects a body element named by WrapperName in the given namespace,
 * so that name has to match the operation's element exactly.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Accessories
{
    /// <summary>
    /// An empty class gives an empty wrapper element, which is the whole request body for this
    /// call.
    /// </summary>
    [MessageContract(WrapperName = "EnumerateAccessories", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class EnumerateAccessoriesRequest
    {
    }

    [MessageContract(WrapperName = "EnumerateAccessoriesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class EnumerateAccessoriesResponse
    {
        /// <summary>
        /// Order = 0 puts the array first inside the wrapper. With IsNullable = false on the items,
        /// a null entry is left out instead of being written as a nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public Accessory[] EnumerateAccessoriesResult;
    }

    [MessageContract(WrapperName = "GetOwnedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetOwnedAccessoryRecordsRequest
    {
    }

    [MessageContract(WrapperName = "GetOwnedAccessoryRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetOwnedAccessoryRecordsResponse
    {
        /// <summary>
        /// This follows the same array pattern as the enumerate response, with owned-accessory
        /// records as the items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public OwnedAccessoryRecord[] GetOwnedAccessoryRecordsResult;
    }

    [MessageContract(WrapperName = "GetSharedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetSharedAccessoryRecordsRequest
    {
    }

    [MessageContract(WrapperName = "GetSharedAccessoryRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetSharedAccessoryRecordsResponse
    {
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order = 0)]
        [XmlArrayItem(IsNullable = false)]
        public SharedAccessoryRecord[] GetSharedAccessoryRecordsResult;
    }
}
