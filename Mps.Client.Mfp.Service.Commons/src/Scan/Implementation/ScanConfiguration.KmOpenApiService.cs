namespace Mps.Client.Mfp.Service.Commons.Scan.Implementation
{
    /// <summary>
    /// How the KM OpenAPI service sets up a scan on the device. ScanResolution, ScanColor, OriginalSide and a
    /// non-auto MediaSizeName spell the device SDK's enum member names.
    /// </summary>
    public partial class ScanAttributes
    {
        public string MediaSizeName { get; set; }

        public string MediaOrientation { get; set; }

        public string ScanResolution { get; set; }

        public string ScanColor { get; set; }

        public string OriginalSide { get; set; }
    }
}
