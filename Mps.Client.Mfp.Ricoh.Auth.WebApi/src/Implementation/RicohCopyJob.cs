/*
 * Collects the pages of one copy job together with its asset, duplex flag and paper size. The
 * constructor creates an empty page list and a counts object, so both are non-null on a new
 * instance.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using System;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohCopyJob : ICopyJob
    {
        public string PaperSize { get; set; } = string.Empty;


        public List<RicohPage> ListOfPages;


        public Guid AssetId { get; set; }
        public bool Duplex { get; set; }
        public DocumentTransactionCounts CopyJobCounts { get; set; }

        public RicohCopyJob()
        {
            ListOfPages = new List<RicohPage>();
            CopyJobCounts = new DocumentTransactionCounts();
        }

        public void AddPage(RicohPage page)
        {
            // Pages are kept in call order, and duplicates are allowed.
            ListOfPages.Add(page);
        }
    }
}
