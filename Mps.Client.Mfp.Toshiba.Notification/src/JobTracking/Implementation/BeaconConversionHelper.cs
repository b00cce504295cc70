using System;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.Toshiba.JobTracking.Interfaces;

namespace Mps.Client.Mfp.Toshiba.JobTracking.Implementation
{
    /// <summary>
    /// Counts a job's page events into a transaction: every page event adds its Count, as colour
    /// when its colour mode names a colour ("FullColor", not "Monochrome"); one duplex page makes the
    /// job duplex; the first page's paper size is the job's.
    /// </summary>
    public class BeaconConversionHelper : IBeaconConversionHelper
    {
        public DocumentTransaction TranslateToTransaction(Guid assetId, ToshibaJobEvent jobEvent)
        {
            var data = jobEvent?.JobData?.Data;
            DocumentTransaction transaction;
            if (data?.FaxingInfo != null)
                transaction = new FaxTransaction();
            else if (data?.PrintingInfo != null)
                transaction = new CopyTransaction();
            else if (data?.ScanningInfo != null)
                transaction = new ScanTransaction { DestinationType = ScanTransaction.ScanDestinationType.Unknown };
            else
                return null;

            var counts = new DocumentTransactionCounts();
            foreach (var page in jobEvent.PageEvents ?? new PageEvent[0])
            {
                counts.Pages += page.Count;
                if (Names(page.ColorMode, "color"))
                    counts.PagesColor += page.Count;
                else
                    counts.PagesBW += page.Count;
                transaction.Duplex |= Names(page.DuplexMode, "duplex");
                if (string.IsNullOrEmpty(transaction.PaperSize))
                    transaction.PaperSize = page.PaperSize;
            }

            // Without printing info (scan, fax) there is one copy, one sheet per side.
            counts.Copies = data.PrintingInfo?.PrintedCopies ?? 1;
            counts.Sheets = data.PrintingInfo?.TotalSheets ?? (transaction.Duplex ? (counts.Pages + 1) / 2 : counts.Pages);
            transaction.AssetId = assetId;
            transaction.Counts = counts;
            return transaction;
        }

        private static bool Names(string mode, string word) =>
            mode != null && mode.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
    }
}
