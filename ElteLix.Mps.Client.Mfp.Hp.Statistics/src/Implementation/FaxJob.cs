/*
 * Holds one fax job's pages, asset ID, transaction counts, duplex flag and paper size.
 */
using System.Collections.Generic;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class FaxJob : IFaxJob
    {
        public List<Page> ListOfPages;
        public System.Guid AssetId { get; set; }
        public DocumentTransactionCounts FaxJobCounts { get; set; }
        public bool Duplex { get; set; }
        public string PaperSize { get; set; } = string.Empty;

        /// <summary>
        /// The page list and counts are made here, so AddPage works at once; PaperSize defaults to
        /// empty rather than null.
        /// </summary>
        public FaxJob()
        {
            ListOfPages = new List<Page>();
            FaxJobCounts = new DocumentTransactionCounts();
        }

        public void AddPage(Page page)
        {
            ListOfPages.Add(page);
        }
    }
}
