/*
 * Holds the totals for one scan job: asset, duplex flag, paper size and transaction counts, plus
 * the pages added through AddPage. The constructor creates the page list and the counts, so
 * neither starts null.
 */
using System;
using System.Collections.Generic;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using OXPd.Common;
using OXPd.Domain.Statistics;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class ScanJob : IScanJob
    {
        public Guid AssetId { get; set; }
        public bool Duplex { get; set; }

        public string PaperSize { get; set; } = string.Empty;

        public DocumentTransactionCounts ScanJobCounts { get; set; }

        public List<Page> ListOfPages;

        public ScanJob()
        {
            ListOfPages = new List<Page>();
            ScanJobCounts = new DocumentTransactionCounts();
        }

        public void AddPage(Page page)
        {
            ListOfPages.Add(page);
        }
    }
}
