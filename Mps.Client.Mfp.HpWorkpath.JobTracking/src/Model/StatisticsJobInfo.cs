/*
 * Carries only the applicationName field of the JSON jobInfo object.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class StatisticsJobInfo
    {
        [JsonPropertyName("applicationName")]
        public string ApplicationName { get; set; }
    }
}
