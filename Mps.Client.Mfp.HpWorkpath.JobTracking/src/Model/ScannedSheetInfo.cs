/*
 * Holds the scannedSheetSets array; null when the JSON omits it.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class ScannedSheetInfo
    {
        [JsonPropertyName("scannedSheetSets")]
        public ScannedSheetSets[] ScannedSheetSets { get; set; }
    }
}
