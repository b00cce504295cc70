/*
 * One attribute: key plus the text in valueString; other JSON fields are ignored.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{

    public class KeyValue
    {
        [JsonPropertyName("key")]
        public string Key { get; set; }

        [JsonPropertyName("valueString")]
        public string ValueString { get; set; }
    }
}
