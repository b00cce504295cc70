using Evritro.Rest;

namespace Mps.Client.Mfp.Service.Commons.Scan.Implementation
{
    public partial class ScanConfiguration
    {
        /// <summary>
        /// The file format the device produced, for example "pdf"; empty when only
        /// <see cref="ScanAttributes"/> names it.
        /// </summary>
        public string FileFormat { get; set; }

        /// <summary>
        /// The signed-in user's token, for delivering the scan on the user's behalf.
        /// </summary>
        public AccessToken AccessToken { get; set; }
    }

    /// <summary>
    /// The scan attributes as a device sends them with its scanned data.
    /// </summary>
    public class ScanAttributesConfiguration : ScanAttributes
    {
    }
}
