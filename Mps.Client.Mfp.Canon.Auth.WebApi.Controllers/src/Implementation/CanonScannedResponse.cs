/*
 * Holds a finished scan for delivery: the file name and format, the file streams as strings, the
 * destination type, one attributes object per kind of destination and the page and size counts.
 * The reference properties start null, including fileStreamList, and the int counts start at zero.
 */
using System;
using System.Collections.Generic;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Implementation
{
    public class CanonScannedResponse
    {
        public String FileName { get; set; }
        public DestinationType DestinationType { get; set; }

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
