/*
 * Collects the pages and counts of one fax job: the constructor creates an empty page list and a
 * fresh counts object, and AddPage appends in call order without null or duplicate checks.
 */
using System;
using System.Collections.Generic;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    public class FaxJob : IFaxJob
    {
        public List<Page> ListOfPages;

        public FaxJob()
        {
            ListOfPages = new List<Page>();
            FaxJobCounts = new DocumentTransactionCounts();
        }

        public Guid AssetId { get; set; }

        public bool Duplex { get; set; }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string PaperSize { get; set; } = string.Empty;

        public DocumentTransactionCounts FaxJobCounts { get; set; }

        public void AddPage(Page page)
        {
            ListOfPages.Add(page);
        }
    }
}
