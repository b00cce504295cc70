using ElteLix.Mps.Client.Mfp.Types;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;

namespace Mps.Client.Mfp.Service.Commons.Scan.Implementation
{
    /// <summary>
    /// A scan as the user set it up at the device: how to scan, and the destination's attributes
    /// (only those of <see cref="DestinationType"/> are set). Partial: members other users need are
    /// declared in files of their own.
    /// </summary>
    public partial class ScanConfiguration
    {
        public ScanAttributes ScanAttributes { get; set; }

        public DestinationType DestinationType { get; set; }

        public EmailAttributes EmailAttributes { get; set; }

        public OneDriveAttributes OneDriveAttributes { get; set; }

        public SharePointAttributes SharePointAttributes { get; set; }

        public NetworkFolderAttributes NetworkFolderAttributes { get; set; }

        public FaxAttributes FaxAttributes { get; set; }

        public string FileName { get; set; }

        public SppCredentials Credentials { get; set; }
    }

    public partial class ScanAttributes
    {
        /// <summary>
        /// The file format of the scan, for example "PDF".
        /// </summary>
        public string FileType { get; set; }
    }
}
