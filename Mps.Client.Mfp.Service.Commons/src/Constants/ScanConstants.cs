using System;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Service.Commons.Constants
{
    public static class ScanConstants
    {
        /// <summary>
        /// Media types of the parts of a scan upload: the scanned files and the scan's metadata.
        /// </summary>
        public static readonly HashSet<string> ScannedFilesMediaTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "application/octet-stream",
            "application/pdf",
            "application/json",
            "image/jpeg",
            "image/png",
            "image/tiff"
        };
    }
}
