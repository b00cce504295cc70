/*
 * Binds the JSON keyValuePairs array; stays null when it is absent.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class AuthenticatedUserInfo
    {
        [JsonPropertyName("keyValuePairs")]
        public KeyValue[] KeyValuePairs { get; set; }
    }
}
