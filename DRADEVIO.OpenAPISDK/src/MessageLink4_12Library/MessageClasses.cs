// Message classes of MessageLink4_12Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AddressInfoNS
{
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}
