/*
 * Collects the pages of one scan job with its destination, asset, duplex flag and paper size. The
 * constructor creates the page list and scan counts so neither starts out null, and AddPage
 * appends pages in call order.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using System;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohScanJob : IScanJob
    {
        public string PaperSize { get; set; } = string.Empty;

        public string Destination { get; set; } = string.Empty;

        public List<RicohPage> ListOfPages;

        public Guid AssetId { get; set; }
        public bool Duplex { get; set; }

        public DocumentTransactionCounts ScanJobCounts { get; set; }

        public RicohScanJob()
        {
            ListOfPages = new List<RicohPage>();
            ScanJobCounts = new DocumentTransactionCounts();
        }

        public void AddPage(RicohPage page)
        {
            ListOfPages.Add(page);
        }
    }
}
