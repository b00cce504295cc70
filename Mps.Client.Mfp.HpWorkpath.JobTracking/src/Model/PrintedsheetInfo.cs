/*
 * Holds the printedSheetSets array; note the lowercase s, unlike PrintedSheetSets.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{

    public class PrintedsheetInfo
    {
        [JsonPropertyName("printedSheetSets")]
        public PrintedSheetSets[] PrintedSheetSets { get; set; }
    }
}
