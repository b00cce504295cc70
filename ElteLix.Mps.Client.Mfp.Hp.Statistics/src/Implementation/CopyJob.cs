/*
 * Holds one copy job's pages, asset ID, transaction counts, duplex flag and paper size.
 */
using System.Collections.Generic;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class CopyJob : ICopyJob
    {
        public List<Page> ListOfPages;
        public System.Guid AssetId { get; set; }
        public DocumentTransactionCounts CopyJobCounts { get; set; }
        public bool Duplex { get; set; }
        public string PaperSize { get; set; } = string.Empty;

        /// <summary>
        /// The page list and counts are created here, so AddPage and count updates work at once;
        /// PaperSize starts empty, not null.
        /// </summary>
        public CopyJob()
        {
            ListOfPages = new List<Page>();
            CopyJobCounts = new DocumentTransactionCounts();
        }

        public void AddPage(Page page)
        {
            ListOfPages.Add(page);
        }
    }
}
