/*
 * Root of the job statistics payload: job id, application name, user attributes, and print and
 * scan statistics. Any section missing from the JSON stays null, so readers must check each one
 * before use.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{


    public class StatisticsJobData
    {
        [JsonPropertyName("jobId")]
        public string JobId { get; set; }

        [JsonPropertyName("jobInfo")]
        public StatisticsJobInfo JobInfo { get; set; }
        
        [JsonPropertyName("extendedUserInfo")]
        public ExtendedUserInfo ExtendedUserInfo { get; set; }

        [JsonPropertyName("printInfo")]
        public PrintInfo PrintInfo { get; set; }

        [JsonPropertyName("scanInfo")]
        public ScanInfo ScanInfo { get; set; }
    }
}
