/*
 * Turns a JBA job record into copy or scan usage. Both public methods go through GetCounts, which
 * keeps only the page events of the requested count type. When the record lacks copy data or has
 * no such pages, GetCounts logs and returns null. Otherwise it builds the counts, and each method
 * adds duplex and paper size from the record's copy data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.Obrefen.Utils.Interface;

namespace Mps.Client.Mfp.Obrefen.Utils.Implementation
{
    /// <summary>
    /// Sums the page events of a JBA job record of one count type into usage counts.
    /// </summary>
    public class BeaconConversionHelper : IBeaconConversionHelper
    {
        private readonly ILogProvider _logger;

        public BeaconConversionHelper(ILogProvider logger)
        {
            _logger = logger;
        }

        public ObrefenCopyJob TranslateToBeaconCopyJob(Guid assetId, ObrefenJobEvent jobEvent)
        {
            var counts = GetCounts(assetId, jobEvent, ObrefenJobBase.ObrefenBillingCountType.cntTypePrint);
            if (counts == null)
                return null;

            // Missing finishing becomes an empty list.
            return new ObrefenCopyJob
            {
                CopyJobCounts = counts,
                Duplex = jobEvent.CopyJobData.duplex,
                PaperSize = jobEvent.CopyJobData.paperSize,
                Finishing = jobEvent.CopyJobData.finishing ?? new List<string>()
            };
        }

        public ObrefenScanJob TranslateToBeaconScanJob(Guid assetId, ObrefenJobEvent jobEvent)
        {
            // Scan usage also takes duplex and paper size from CopyJobData, the only job data
            // block the record has.
            var counts = GetCounts(assetId, jobEvent, ObrefenJobBase.ObrefenBillingCountType.cntTypeScan);
            if (counts == null)
                return null;

            return new ObrefenScanJob
            {
                ScanJobCounts = counts,
                Duplex = jobEvent.CopyJobData.duplex,
                PaperSize = jobEvent.CopyJobData.paperSize
            };
        }

        private DocumentTransactionCounts GetCounts(Guid assetId, ObrefenJobEvent jobEvent, ObrefenJobBase.ObrefenBillingCountType countType)
        {
            var pageEvents = (jobEvent.PageEvents ?? new List<ObrefenPageEvent>()).Where(p => p.countType == countType).ToList();
            // A record without copy data returns null even when it has pages, since copies and
            // duplex come from it.
            if (jobEvent.CopyJobData == null || pageEvents.Count == 0)
            {
                _logger.Runtime.Log(Vendor.Obrefen, $"[BeaconConversionHelper.GetCounts] Job record holds no {countType} pages. Asset id: {assetId}");
                return null;
            }

            var pages = pageEvents.Sum(p => p.count);
            var pagesColor = pageEvents.Where(p => p.color).Sum(p => p.count);
            // For example, duplex with 5 pages, 2 of them colour, gives PagesColor 2, PagesBW 3
            // and Sheets (5+1)/2 = 3; simplex gives 5 sheets.
            return new DocumentTransactionCounts
            {
                Copies = jobEvent.CopyJobData.copies,
                Pages = pages,
                PagesColor = pagesColor,
                PagesBW = pages - pagesColor,
                Sheets = jobEvent.CopyJobData.duplex ? (pages + 1) / 2 : pages
            };
        }
    }
}
