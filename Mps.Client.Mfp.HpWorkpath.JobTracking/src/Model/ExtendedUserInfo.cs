/*
 * Wraps authenticatedUserInfo from the JSON; stays null when omitted.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class ExtendedUserInfo
    {
        [JsonPropertyName("authenticatedUserInfo")]
        public AuthenticatedUserInfo AuthenticatedUserInfo { get; set; }
    }
}
