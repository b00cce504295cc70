/*
 * Printed totals: totalSheets as int, zero when absent, plus per-set detail.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{

    public class PrintInfo
    {
        [JsonPropertyName("totalSheets")]
        public int TotalSheets { get; set; }
        
        [JsonPropertyName("printedSheetInfo")]
        public PrintedsheetInfo PrintedsheetInfo { get; set; }
    }
}
