/*
 * Incoming job event holding the access token and job statistics read from JSON.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class WorkpathJobEvent
    {
        [JsonPropertyName("accessToken")]
        public string AccessToken { get; set; }

        [JsonPropertyName("jobStatisticsData")]
        public StatisticsJobData JobStatisticsData { get; set; }
        
        /// <summary>
        /// Without JsonPropertyName, binding uses the name DeviceId itself.
        /// </summary>
        public string DeviceId { get; set; }
    }
}
