/*
 * Body for attaching a secure printer by MAC and network address. With Newtonsoft.Json, extra JSON
 * properties round-trip through ExtensionData.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evritro.Sentry.Service.DTO
{
    public class SecurePrinterProvisiongRequest
    {
        public string MacAddress { get; set; }
        public string NetworkAddress { get; set; }

        [JsonExtensionData(WriteData = true, ReadData = true)]
        public Dictionary<string, object> ExtensionData { get; set; }
    }
}
