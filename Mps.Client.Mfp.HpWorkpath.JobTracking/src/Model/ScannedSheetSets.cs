/*
 * One group of scanned sheets sharing media size and plex; count is long and no impression
 * classification is kept.
 */
using System.Text.Json.Serialization;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Model
{
    public class ScannedSheetSets
    {
        [JsonPropertyName("mediaSizeId")]
        public ScanSize MediaSizeId { get; set; }
        
        [JsonPropertyName("plex")]
        public Plex Plex { get; set; }
        
        [JsonPropertyName("count")]
        public long Count { get; set; }
    }
}
