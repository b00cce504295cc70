using System;
using System.Collections.Generic;
using System.Linq;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Model;
using StatisticsDataHelper = ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation.StatisticsDataHelper;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    /// <summary>
    /// Turns one job event posted by a Workpath app into the pages and counts of a copy, scan or fax
    /// job, as the HP statistics service counts them: copies count the printed sheets, scans and faxes
    /// the scanned ones.
    /// </summary>
    public class HpWorkpathStatisticsDataHelper
    {
        private readonly ILogProvider _logger;
        private readonly WorkpathJobEvent _jobEvent;

        public HpWorkpathStatisticsDataHelper(ILogProvider logger, WorkpathJobEvent jobEvent)
        {
            _logger = logger;
            _jobEvent = jobEvent;
        }

        private StatisticsJobData Data => _jobEvent?.JobStatisticsData;

        public ICopyJob TranslateToCopyJob()
        {
            var copyJob = new CopyJob();
            foreach (var set in Data?.PrintInfo?.PrintedsheetInfo?.PrintedSheetSets ?? Enumerable.Empty<PrintedSheetSets>())
            {
                for (var i = 0; i < set.Count; i++)
                {
                    copyJob.AddPage(new Page(set.MediaSizeId.ToString(), StatisticsDataHelper.ToColor(set.FrontImpressionClassification), StatisticsDataHelper.ToPlex(set.Plex)));
                    if (set.Plex == Plex.Duplex)
                        copyJob.AddPage(new Page(set.MediaSizeId.ToString(), StatisticsDataHelper.ToColor(set.BackImpressionClassification), Page.DUPLEX));
                }
            }

            copyJob.CopyJobCounts = Summarize(copyJob.ListOfPages, nameof(TranslateToCopyJob), out var duplex, out var paperSize);
            copyJob.Duplex = duplex;
            copyJob.PaperSize = paperSize;
            return copyJob;
        }

        /// <summary>
        /// A scan's pages are held as a copy's are: the counts, duplex and paper size a scan
        /// transaction takes.
        /// </summary>
        public ICopyJob TranslateToScanJob()
        {
            var scanJob = new CopyJob();
            AddScannedPages(scanJob.AddPage, false);
            scanJob.CopyJobCounts = Summarize(scanJob.ListOfPages, nameof(TranslateToScanJob), out var duplex, out var paperSize);
            scanJob.Duplex = duplex;
            scanJob.PaperSize = paperSize;
            return scanJob;
        }

        /// <summary>
        /// Every scanned side goes out as one fax page, so fax pages are all simplex and mono.
        /// </summary>
        public IFaxJob TranslateToFaxJob()
        {
            var faxJob = new FaxJob();
            AddScannedPages(faxJob.AddPage, true);
            faxJob.FaxJobCounts = Summarize(faxJob.ListOfPages, nameof(TranslateToFaxJob), out _, out _);
            return faxJob;
        }

        private void AddScannedPages(Action<Page> addPage, bool asFaxPages)
        {
            foreach (var set in Data?.ScanInfo?.ScannedSheetInfo?.ScannedSheetSets ?? Enumerable.Empty<ScannedSheetSets>())
            {
                var sides = set.Plex == Plex.Duplex ? 2 : 1;
                var plex = asFaxPages ? Page.SIMPLEX : StatisticsDataHelper.ToPlex(set.Plex);
                for (long i = 0; i < set.Count * sides; i++)
                    addPage(new Page(set.MediaSizeId.ToString(), Page.MONO, plex));
            }
        }

        private DocumentTransactionCounts Summarize(List<Page> pages, string methodName, out bool duplex, out string paperSize)
        {
            var counts = StatisticsDataHelper.Count(pages, out duplex, out paperSize);
            _logger.Runtime.LogVerbose(Vendor.HpWorkpath,
                $"[HpWorkpathStatisticsDataHelper.{methodName}] device: {_jobEvent?.DeviceId} jobId: {Data?.JobId} Pages: {counts.Pages} PagesBW: {counts.PagesBW} PagesColor: {counts.PagesColor} Sheets: {counts.Sheets} Duplex: {duplex} PaperSize: {paperSize}");
            return counts;
        }
    }
}
