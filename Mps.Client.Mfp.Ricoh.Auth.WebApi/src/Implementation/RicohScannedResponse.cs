/*
 * Carries the result of one scan: the file name and the file contents as a list of strings with
 * their format. It also holds the caller's token and credentials, the chosen destination type, and
 * the scan settings. The attribute objects for email, OneDrive, SharePoint, network folder and fax
 * sit alongside these, as do counts of scanned, valid and blank pages and the data size.
 */
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;
using Evritro.Rest;
using System;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohScannedResponse
    {
        public String FileName { get; set; }
        public AccessToken AccessToken { get; set; }
        public Credentials Credentials { get; set; }
        public DestinationType DestinationType { get; set; }

        public ScanAttributesConfiguration ScanAttributes { get; set; }

        /// <summary>
        /// Holds strings rather than streams, so the file data must already be in text form when
        /// placed here.
        /// </summary>
        public List<String> fileStreamList { get; set; }
        public String fileFormat { get; set; }

        public EmailAttributes EmailAttributes { get; set; }
        public OneDriveAttributes OneDriveAttributes { get; set; }
        public SharePointAttributes SharePointAttributes { get; set; }
        public NetworkFolderAttributes NetworkFolderAttributes { get; set; }
        public FaxAttributes FaxAttributes { get; set; }
        public int scannedCount { get; set; }
        public int validPageCount { get; set; }
        public int blankPageCount { get; set; }
        public int scannedDataSize { get; set; }
    }
}
