/*
 * Carries one scan from a device: its file format, where it goes, the destination's attributes,
 * the file name, the user's credentials and the pages. It only holds settable properties. The
 * attribute classes are partial, so other files can add members to them.
 */
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;

namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs
{
    /// <summary>
    /// Scanned pages with where to deliver them. Partial: members other users need are declared in
    /// files of their own.
    /// </summary>
    public partial class ScannedResponse
    {
        public string fileFormat { get; set; }

        /// <summary>
        /// Names which of the five attribute properties below describes the destination; for
        /// example SCAN_TO_SHAREPOINT goes with sharePointData.
        /// </summary>
        public DestinationType destinationType { get; set; }

        public EmailAttributes emailData { get; set; }

        public OneDriveAttributes oneDriveData { get; set; }

        public SharePointAttributes sharePointData { get; set; }

        public NetworkFolderAttributes networkFolderData { get; set; }

        public FaxAttributes faxData { get; set; }

        public string fileName { get; set; }

        /// <summary>
        /// Typed as SppCredentials, so a Credentials instance from a device fits here as well.
        /// </summary>
        public SppCredentials credentials { get; set; }

        /// <summary>
        /// The pages, each Base64-encoded; null when the pages are delivered as files.
        /// </summary>
        public List<string> fileStreamList { get; set; }
    }

    public partial class EmailAttributes
    {
        public string fromAddress { get; set; }

        public string toAddress { get; set; }

        public string subject { get; set; }

        public string mailBody { get; set; }
    }

    public partial class OneDriveAttributes
    {
        public string folderId { get; set; }
    }

    public partial class SharePointAttributes
    {
        /// <summary>
        /// A SharePoint destination needs both the site and the folder id, while OneDrive needs
        /// only a folder id.
        /// </summary>
        public string folderId { get; set; }

        public string siteId { get; set; }
    }

    public partial class NetworkFolderAttributes
    {
        public string folderPath { get; set; }
    }

    public partial class FaxAttributes
    {
        public string RecipientName { get; set; }

        public string FaxNumber { get; set; }

        public string SenderName { get; set; }

        public string Message { get; set; }
    }
}
