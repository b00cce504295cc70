/*
 * One group of printed sheets that share media size, plex and front and back impression
 * classifications, with count held as int.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{

    public class PrintedSheetSets
    {
        [JsonPropertyName("count")]
        public int Count { get; set; }

        [JsonPropertyName("backImpressionClassification")]
        public ImpressionClassification BackImpressionClassification { get; set; }

        [JsonPropertyName("frontImpressionClassification")]
        public ImpressionClassification FrontImpressionClassification { get; set; }

        /// <summary>
        /// Uses the same ScanSize type as scanned sheet sets.
        /// </summary>
        [JsonPropertyName("mediaSizeId")]
        public ScanSize MediaSizeId { get; set; }

        [JsonPropertyName("plex")]
        public Plex Plex { get; set; }
    }
}
