/*
 * Scanned totals: totalSheets is long here, unlike the int in PrintInfo.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class ScanInfo
    {
        [JsonPropertyName("totalSheets")]
        public long TotalSheets { get; set; }
        
        [JsonPropertyName("scannedSheetInfo")]
        public ScannedSheetInfo ScannedSheetInfo { get; set; }
    }
}
