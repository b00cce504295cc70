// The value lists of a custom value in MessageGeneralBrowser4_13Library, in the shape of the sequence library's.
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.Common.ValueListListNS
{
    public class ValueList : DataModelsBase<ValueList> { public string ArraySize { get; set; } [XmlElement("Value")] public string[] Value { get; set; } }
    public class ValueListList : DataModelsBase<ValueListList> { public string ArraySize { get; set; } [XmlElement("ValueList")] public ValueList[] ValueList { get; set; } }
}
