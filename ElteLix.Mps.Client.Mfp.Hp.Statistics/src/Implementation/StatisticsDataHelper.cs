/*
 * Each instance wraps one end-of-job notification, and every Translate method reads its statistics
 * in the same way. First the sheet sets are expanded into a list of Page objects, one per printed
 * or scanned side. Summarize then passes that list to Count, which derives the totals, the duplex
 * flag and the paper size, and logs them verbosely. If the notification or any part of its
 * statistics is null, the result is an empty job with zero counts and an empty paper size. An
 * exception while pages are being built is logged, and the job still gets counts for the pages
 * added before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;
using OXPd.Domain.Statistics;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    /// <summary>
    /// Turns the statistics of one end-of-job notification into the pages and counts of a copy,
    /// scan or fax job: copies count the printed sheets, scans and faxes the scanned ones. Sheets
    /// the device reports without details count as simplex mono pages of unknown size.
    /// </summary>
    public class StatisticsDataHelper
    {
        private readonly ILogProvider _logger;
        private readonly EndOfJobNotification _endOfJobNotification;

        /// <summary>
        /// The notification may be null, because every read goes through Data. The logger must not
        /// be null, because Summarize always writes to it.
        /// </summary>
        public StatisticsDataHelper(ILogProvider logger, EndOfJobNotification endOfJobNotification)
        {
            _logger = logger;
            _endOfJobNotification = endOfJobNotification;
        }

        /// <summary>
        /// Null-conditional, so a missing notification gives null statistics instead of throwing.
        /// </summary>
        private JobStatisticsData Data => _endOfJobNotification?.JobStatisticsData;

        public ICopyJob TranslateToBeaconCopyJob()
        {
            var copyJob = new CopyJob();
            try
            {
                var printedSheetInfo = Data?.printInfo?.printedSheetInfo;
                // A missing print info or set list falls back to an empty array, so the loop
                // simply runs zero times.
                foreach (var set in printedSheetInfo?.printedSheetSets ?? new PrintedSheetSet[0])
                {
                    for (long i = 0; i < set.count; i++)
                    {
                        // For a duplex set, ToPlex marks the front page DUPLEX too, so the front
                        // and back pages of one sheet form a pair that Count folds back into one
                        // sheet.
                        copyJob.AddPage(new Page(set.mediaSizeId.ToString(), ToColor(set.frontImpressionClassification), ToPlex(set.plex)));
                        if (set.plex == Plex.Duplex)
                            copyJob.AddPage(new Page(set.mediaSizeId.ToString(), ToColor(set.backImpressionClassification), Page.DUPLEX));
                    }
                }

                for (long i = 0; i < (printedSheetInfo?.otherPrintedSheets ?? 0); i++)
                    copyJob.AddPage(new Page());
            }
            catch (Exception ex)
            {
                // Pages added before the exception stay on the job, and the counts below are still
                // computed from them.
                _logger.Runtime.LogError(Vendor.HP, ex, "Exception caught in [StatisticsDataHelper.TranslateToBeaconCopyJob]");
            }

            copyJob.CopyJobCounts = Summarize(copyJob.ListOfPages, nameof(TranslateToBeaconCopyJob), out var duplex, out var paperSize);
            copyJob.Duplex = duplex;
            copyJob.PaperSize = paperSize;
            return copyJob;
        }

        public IScanJob TranslateToEvritroScanJob()
        {
            var scanJob = new ScanJob();
            // The job's AddPage is passed as a delegate, so scans and faxes share one
            // page-building routine.
            AddScannedPages(scanJob.AddPage, false, nameof(TranslateToEvritroScanJob));
            scanJob.ScanJobCounts = Summarize(scanJob.ListOfPages, nameof(TranslateToEvritroScanJob), out var duplex, out var paperSize);
            scanJob.Duplex = duplex;
            scanJob.PaperSize = paperSize;
            return scanJob;
        }

        /// <summary>
        /// Every scanned side goes out as one fax page, so fax pages are all simplex and mono.
        /// </summary>
        public IFaxJob TranslateToEvritroFaxJob()
        {
            var faxJob = new FaxJob();
            AddScannedPages(faxJob.AddPage, true, nameof(TranslateToEvritroFaxJob));
            faxJob.FaxJobCounts = Summarize(faxJob.ListOfPages, nameof(TranslateToEvritroFaxJob), out var duplex, out var paperSize);
            faxJob.Duplex = duplex;
            faxJob.PaperSize = paperSize;
            return faxJob;
        }

        private void AddScannedPages(Action<Page> addPage, bool asFaxPages, string methodName)
        {
            try
            {
                var scannedSheetInfo = Data?.scanInfo?.scannedSheetInfo;
                foreach (var set in scannedSheetInfo?.scannedSheetSets ?? new ScannedSheetSet[0])
                {
                    // A duplex sheet has two scanned sides. For example, a duplex set with count 3
                    // adds 6 pages.
                    var sides = set.plex == Plex.Duplex ? 2 : 1;
                    // Fax pages are forced to simplex, so Count treats every fax page as its own
                    // sheet and reports duplex as false.
                    var plex = asFaxPages ? Page.SIMPLEX : ToPlex(set.plex);
                    for (long i = 0; i < set.count * sides; i++)
                        addPage(new Page(set.mediaSizeId.ToString(), Page.MONO, plex));
                }

                for (long i = 0; i < (scannedSheetInfo?.otherScannedSheets ?? 0); i++)
                    addPage(new Page());
            }
            catch (Exception ex)
            {
                // The caller's name goes into the message, so the log shows whether the scan or
                // the fax translation failed.
                _logger.Runtime.LogError(Vendor.HP, ex, $"Exception caught in [StatisticsDataHelper.{methodName}]");
            }
        }

        private DocumentTransactionCounts Summarize(List<Page> pages, string methodName, out bool duplex, out string paperSize)
        {
            var counts = Count(pages, out duplex, out paperSize);
            // JobId is read null-conditionally, so it logs as blank when there is no notification.
            _logger.Runtime.LogVerbose(Vendor.HP,
                $"[StatisticsDataHelper.{methodName}] jobId: {_endOfJobNotification?.JobId} Pages: {counts.Pages} PagesBW: {counts.PagesBW} PagesColor: {counts.PagesColor} Sheets: {counts.Sheets} Duplex: {duplex} PaperSize: {paperSize}");
            return counts;
        }

        /// <summary>
        /// Duplex pages come in pairs, one sheet per pair; the paper size is the first page's.
        /// </summary>
        public static DocumentTransactionCounts Count(List<Page> pages, out bool duplex, out string paperSize)
        {
            var pagesColor = pages.Count(p => p.Color == Page.COLOR);
            var duplexPages = pages.Count(p => p.Plex == Page.DUPLEX);
            // Sheets rounds an odd number of duplex pages up. For example, 3 simplex pages and 5
            // duplex pages give 3 + (5 + 1) / 2 = 6 sheets. An empty list gives 0 for every count
            // except Copies, which is always 1.
            var counts = new DocumentTransactionCounts
            {
                Pages = pages.Count,
                PagesColor = pagesColor,
                PagesBW = pages.Count - pagesColor,
                Sheets = pages.Count - duplexPages + (duplexPages + 1) / 2,
                Copies = 1
            };
            duplex = duplexPages > 0;
            // Only the first page's size is reported, even when sizes are mixed. An empty list
            // gives an empty string.
            paperSize = pages.FirstOrDefault()?.Size ?? string.Empty;
            return counts;
        }

        public static int ToColor(ImpressionClassification impressionClassification)
        {
            // Any classification other than Color counts as mono.
            return impressionClassification == ImpressionClassification.Color ? Page.COLOR : Page.MONO;
        }

        public static int ToPlex(Plex plex)
        {
            // Any plex value other than Duplex counts as simplex.
            return plex == Plex.Duplex ? Page.DUPLEX : Page.SIMPLEX;
        }
    }
}
