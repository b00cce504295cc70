/*
 * Holds one translated job for billing: its asset, transaction counts, duplex flag and paper size,
 * plus pages added through AddPage. Counts and the page list start empty, not null.
 */
using System;
using System.Collections.Generic;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation;

public class MpsJob : IMpsJob
{
    public Guid AssetId { get; set; }
    public DocumentTransactionCounts JobCounts { get; set; } = new DocumentTransactionCounts();
    public bool Duplex { get; set; }
    public string PaperSize { get; set; }
    public List<Page> ListOfPages { get; set; } = new List<Page>();

    public void AddPage(Page page)
    {
        ListOfPages.Add(page);
    }
}
