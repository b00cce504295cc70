/*
 * Turns a device job event into a copy, scan or fax-send job record for an asset. Each public
 * Translate method creates the job, fills its page list from the event's page events, and then
 * derives paper size, the duplex flag, and page, colour and sheet counts from that list and the
 * event's job data. Pages must be added before counts are set, because the count step reads the
 * page list. All three paths share the two static lookup tables. Each step catches and logs its
 * own exceptions, so a translate call still returns a job when the event is malformed, holding
 * whatever was set before the failure.
 */
using System;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class BeaconConversionHelper : IBeaconConversionHelper
    {
        /// <summary>
        /// Used only for diagnostics; every step writes progress and caught exceptions through its
        /// Runtime logger.
        /// </summary>
        private readonly ILogProvider _logger;
        /// <summary>
        /// Maps the event's paper-size strings to size names. Portrait and landscape keys give the
        /// same name, so orientation is dropped. Lookup uses the default case-sensitive comparer,
        /// so a key matches only with its exact spelling and casing. An unknown or blank size
        /// becomes "Custom" in the page builders, the same result as the two custom keys.
        /// </summary>
        private static Dictionary<string, string> pageSizingDict = new Dictionary<string, string>(){
            { "custom_size", "Custom" },
            { "custom_landScape", "Custom" },
            { "iso_a0", "A0" },
            { "iso_a0_landscape", "A0" },
            { "iso_a1", "A1" },
            { "iso_a1_landscape", "A1" },
            { "iso_a2", "A2" },
            { "iso_a2_landscape", "A2" },
            { "iso_a3", "A3" },
            { "iso_a3_landscape", "A3" },
            { "iso_a4", "A4" },
            { "iso_a4_landscape", "A4" },
            { "iso_a5", "A5" },
            { "iso_a5_landscape", "A5" },
            { "iso_a6", "A6" },
            { "iso_a6_landscape", "A6" },
            { "iso_a7", "A7" },
            { "iso_a7_landscape", "A7" },
            { "jis_b0", "B0" },
            { "jis_b0_landscape", "B0" },
            { "jis_b1", "B1" },
            { "jis_b1_landscape", "B1" },
            { "jis_b2", "B2" },
            { "jis_b2_landscape", "B2" },
            { "jis_b3", "B3" },
            { "jis_b3_landscape", "B3" },
            { "jis_b4", "B4" },
            { "jis_b4_landscape", "B4" },
            { "jis_b5", "B5" },
            { "jis_b5_landscape", "B5" },
            { "jis_b6", "B6" },
            { "jis_b6_landscape", "B6" },
            { "jis_b7", "B7" },
            { "jis_b7_landscape", "B7" },
            { "iso_c5", "C5" },
            { "iso_c5_landscape", "C5" },
            { "iso_c6", "C6" },
            { "iso_c6_landscape", "C6" },
            { "na_legal", "Legal" },
            { "na_legal_landscape", "Legal" },
            { "ledger", "Ledger" },
            { "na_letter", "Letter" },
            { "na_letter_landscape", "Letter" },
            { "executive", "Executive" },
            { "executive_landscape", "Executive" },
            { "monarch_envelope", "Monarch" },
            { "monarch_envelope_landscape", "Monarch" },
            { "size_12x18", "ArchB" },
            { "size_12x18_landscape", "ArchB" },
            { "size_18x24", "ArchC" },
            { "size_18x24_landscape", "ArchC" },
            { "size_24x36", "ArchD" },
            { "size_24x36_landscape", "ArchD" },
            { "size_36x48", "ArchE" },
            { "size_36x48_landscape", "ArchE" },
            { "size_30x42", "ArchE1" },
            { "size_30x42_landscape", "ArchE1" },
            { "dl_env", "DL" },
            { "dl_env_landscape", "DL" }
        };
        /// <summary>
        /// Used for both colour-mode and duplex-mode strings. A colour mode of "color" gives 3 and
        /// "monochrome" gives 4, while a duplex mode of "face2" gives 2 and "face1" gives 1. These
        /// numbers become RicohPage.Color and RicohPage.Plex, which are later compared with
        /// RicohPage.COLOR and RicohPage.DUPLEX.
        /// </summary>
        private static Dictionary<string, int> colorPlexDict = new Dictionary<string, int>(){
            { "face2", 2 },
            { "face1", 1 },
            { "monochrome", 4 },
            { "color", 3 }
        };

        public BeaconConversionHelper(ILogProvider logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Builds the copy job for the given asset. The page step must run first because the count
        /// step walks the pages it added. Neither step throws, so the returned job may be only
        /// partly filled.
        /// </summary>
        public RicohCopyJob TranslateToBeaconCopyJob(Guid assetId, RicohJobEvent jobEvent)
        {
            var copyJob = new RicohCopyJob()
            {
                AssetId = assetId
            };
            AddCopyPagesEx(jobEvent, ref copyJob);
            SetCopyJobCounts(ref copyJob, jobEvent);
            return copyJob;
        }

        /// <summary>
        /// Derives job-level fields from the page list and the event's job data. When job data
        /// reports a non-zero printed-copies value, sheets come from the device's scanned count and
        /// that copy count. Otherwise they are estimated from the page count with one copy.
        /// </summary>
        private void SetCopyJobCounts(ref RicohCopyJob copyJob, RicohJobEvent jobEvent)
        {
            try
            {
                // Counts are incremented, not assigned, so they build on whatever the new job
                // starts with; this must run once per job.
                foreach (var page in copyJob.ListOfPages)
                {
                    // The first page with a size sets the job's paper size, and later sizes are
                    // ignored even if they differ. Page sizes are never blank here, because the
                    // page builder falls back to "Custom".
                    if (string.IsNullOrEmpty(copyJob.PaperSize))
                    {
                        copyJob.PaperSize = page.Size;
                    }
                    // A single duplex page marks the whole job duplex, which changes how sheets
                    // are counted below.
                    if (page.Plex == RicohPage.DUPLEX)
                    {
                        copyJob.Duplex = true;
                    }
                    copyJob.CopyJobCounts.Pages++;
                    // Any colour value other than RicohPage.COLOR, including the default of 4,
                    // counts as black-and-white.
                    if (page.Color == RicohPage.COLOR)
                    {
                        copyJob.CopyJobCounts.PagesColor++;
                    }
                    else
                    {
                        copyJob.CopyJobCounts.PagesBW++;
                    }
                }

                // A printed-copies value of 0 falls through to the page-based estimate below, so
                // a present but zero count never records zero sheets.
                if (jobEvent.JobData != null && jobEvent.JobData.data.printingInfo.printedCopies != 0)
                {
                    // The copy count is taken as reported. Sheets then use the device's scanned
                    // count rather than the number of page events.
                    copyJob.CopyJobCounts.Copies = jobEvent.JobData.data.printingInfo.printedCopies;
                    if (copyJob.Duplex)
                    {
                        // Rounds up. For example, 5 scanned pages with duplex and 2 copies gives
                        // (5+1)/2 = 3, then 3 * 2 = 6 sheets.
                        copyJob.CopyJobCounts.Sheets = (jobEvent.JobData.data.scanningInfo.scannedCount + 1) /2 * copyJob.CopyJobCounts.Copies;
                    }
                    else
                    {
                        // Simplex gives one sheet per scanned page per copy. For example, 4
                        // scanned pages and 3 copies give 12 sheets.
                        copyJob.CopyJobCounts.Sheets = jobEvent.JobData.data.scanningInfo.scannedCount * copyJob.CopyJobCounts.Copies;
                    }
                }
                else
                {
                    // With no job data, or zero printed copies, this assumes one copy and one
                    // sheet per page, then halves the sheets for duplex.
                    copyJob.CopyJobCounts.Copies = 1;
                    copyJob.CopyJobCounts.Sheets = copyJob.CopyJobCounts.Pages;
                    if (copyJob.Duplex)
                    {
                        // Rounds up. For example, 5 duplex pages give 5 / 2 = 2, and the odd
                        // remainder adds 1, giving 3 sheets. 4 pages give 2.
                        var sheets = copyJob.CopyJobCounts.Pages / 2;
                        if (copyJob.CopyJobCounts.Pages % 2 == 1)
                        {
                            sheets += 1;
                        }
                        copyJob.CopyJobCounts.Sheets = sheets;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the counts stay as far as they got
                // and the caller still returns the job.
                _logger.Runtime.LogError(Vendor.Generic
                    , e
                    , "Exception caught in [BeaconConversionHelper.SetCopyJobCounts]");
            }
        }

        /// <summary>
        /// Converts each page event into a RicohPage and appends it to the job in event order.
        /// Missing or unknown values fall back to defaults instead of failing.
        /// </summary>
        private void AddCopyPagesEx(RicohJobEvent jobEvent, ref RicohCopyJob cj)
        {
            try
            {
                // A null PageEvents list throws here and lands in the catch, which leaves the job
                // with no pages.
                _logger.Runtime.Log(Vendor.Ricoh, $"jobEvent.PageEvents size:{jobEvent.PageEvents.Count}");
                foreach (var pageEvent in jobEvent.PageEvents)
                {
                    _logger.Runtime.Log(Vendor.Ricoh, $" countType:{pageEvent.countType} count:{pageEvent.count} count:{pageEvent.duplexMode}");
                    // Blank or unmapped sizes become "Custom". The blank check also keeps a null
                    // key away from ContainsKey, which throws on null.
                    var paperSize = !string.IsNullOrWhiteSpace(pageEvent.paperSize) && pageSizingDict.ContainsKey(pageEvent.paperSize) ? pageSizingDict[pageEvent.paperSize] : "Custom";
                    // Unmapped colour modes default to 4, the same value as "monochrome", so those
                    // pages are counted as black-and-white.
                    var colorPlex = !string.IsNullOrWhiteSpace(pageEvent.colorMode) && colorPlexDict.ContainsKey(pageEvent.colorMode)? colorPlexDict[pageEvent.colorMode] : 4;
                    // Duplex mode is looked up in the shared table. "face2" gives 2, and a missing
                    // or unknown mode defaults to 1, the "face1" value.
                    var duplexPlex = !string.IsNullOrWhiteSpace(pageEvent.duplexMode) && colorPlexDict.ContainsKey(pageEvent.duplexMode)? colorPlexDict[pageEvent.duplexMode] : 1;
                    
                    var page = new RicohPage()
                    {
                        Plex = duplexPlex,
                        Size = paperSize,
                        Color = colorPlex
                    };
                    _logger.Runtime.Log(Vendor.Ricoh, $"Adding page: {page.Plex}");
                    // If an exception is raised partway through the loop, pages already added stay
                    // on the job and the remaining events are skipped.
                    cj.AddPage(page);  
                }
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Generic,
                    e,
                    "Exception caught in [BeaconConversionHelper.AddCopyPagesEx]");
            }
        }

        /// <summary>
        /// Follows the same page-then-count order as the copy translation and produces a scan job
        /// whose totals go into ScanJobCounts.
        /// </summary>
        public RicohScanJob TranslateToBeaconScanJob(Guid assetId, RicohJobEvent jobEvent)
        {
            var scanJob = new RicohScanJob()
            {
                AssetId = assetId
            };
            AddScanPagesEx(jobEvent, ref scanJob);
            SetScanJobCounts(ref scanJob, jobEvent);
            return scanJob;
        }

        /// <summary>
        /// Does the same page conversion as the copy path, with the same defaults and the same
        /// table for duplex mode, applied to a scan job.
        /// </summary>
        private void AddScanPagesEx(RicohJobEvent jobEvent, ref RicohScanJob cj)
        {
            try
            {
                _logger.Runtime.Log(Vendor.Ricoh, $"jobEvent.PageEvents size:{jobEvent.PageEvents.Count}");
                foreach (var pageEvent in jobEvent.PageEvents)
                {
                    _logger.Runtime.Log(Vendor.Ricoh, $" countType:{pageEvent.countType} count:{pageEvent.count} count:{pageEvent.duplexMode}");
                    var paperSize = !string.IsNullOrWhiteSpace(pageEvent.paperSize) && pageSizingDict.ContainsKey(pageEvent.paperSize) ? pageSizingDict[pageEvent.paperSize] : "Custom";
                    var colorPlex = !string.IsNullOrWhiteSpace(pageEvent.colorMode) && colorPlexDict.ContainsKey(pageEvent.colorMode)? colorPlexDict[pageEvent.colorMode] : 4;
                    var duplexPlex = !string.IsNullOrWhiteSpace(pageEvent.duplexMode) && colorPlexDict.ContainsKey(pageEvent.duplexMode)? colorPlexDict[pageEvent.duplexMode] : 1;
                    
                    var page = new RicohPage()
                    {
                        Plex = duplexPlex,
                        Size = paperSize,
                        Color = colorPlex
                    };
                    _logger.Runtime.Log(Vendor.Ricoh, $"Adding page: {page.Plex}");
                    cj.AddPage(page);  
                }
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Generic, "Exception caught in [BeaconConversionHelper.AddScanPagesEx]", e);
            }
        }

        /// <summary>
        /// Applies the same counting rules as the copy path. The first page sets the paper size,
        /// any duplex page sets Duplex, and sheets come from job data when printed copies is
        /// non-zero, otherwise from the page count.
        /// </summary>
        private void SetScanJobCounts(ref RicohScanJob scanJob, RicohJobEvent jobEvent)
        {
            try
            {
                foreach (var page in scanJob.ListOfPages)
                {
                    if (string.IsNullOrEmpty(scanJob.PaperSize))
                    {
                        scanJob.PaperSize = page.Size;
                    }
                    if (page.Plex == RicohPage.DUPLEX)
                    {
                        scanJob.Duplex = true;
                    }
                    scanJob.ScanJobCounts.Pages++;
                    if (page.Color == RicohPage.COLOR)
                    {
                        scanJob.ScanJobCounts.PagesColor++;
                    }
                    else
                    {
                        scanJob.ScanJobCounts.PagesBW++;
                    }
                }

                // As in the copy path, a printed-copies value of 0 falls through to the page-based
                // estimate below.
                if (jobEvent.JobData != null && jobEvent.JobData.data.printingInfo.printedCopies != 0)
                {
                    scanJob.ScanJobCounts.Copies = jobEvent.JobData.data.printingInfo.printedCopies;
                    if (scanJob.Duplex)
                    {
                        // Uses the same round-up as the copy path. For example, 7 scanned duplex
                        // pages with 1 copy give (7+1)/2 = 4 sheets.
                        scanJob.ScanJobCounts.Sheets = (jobEvent.JobData.data.scanningInfo.scannedCount + 1)/ 2 * scanJob.ScanJobCounts.Copies;
                    }
                    else
                    {
                        scanJob.ScanJobCounts.Sheets = jobEvent.JobData.data.scanningInfo.scannedCount * scanJob.ScanJobCounts.Copies;
                    }
                }
                else
                {
                    scanJob.ScanJobCounts.Copies = 1;
                    scanJob.ScanJobCounts.Sheets = scanJob.ScanJobCounts.Pages;
                    if (scanJob.Duplex)
                    {
                        // Fallback example: 3 duplex pages give 3 / 2 = 1, plus 1 for the odd
                        // page, so 2 sheets.
                        var sheets = scanJob.ScanJobCounts.Pages / 2;
                        if (scanJob.ScanJobCounts.Pages % 2 == 1)
                        {
                            sheets += 1;
                        }
                        scanJob.ScanJobCounts.Sheets = sheets;
                    }
                }
            }
            catch (Exception e)
            {
                // Logged and not rethrown, like the other steps, so the scan job is returned with
                // partial counts.
                _logger.Runtime.LogError(Vendor.Generic, "Exception caught in [BeaconConversionHelper.SetScanJobCounts]", e);
            }
        }

        /// <summary>
        /// Follows the same page-then-count order as the copy and scan paths, producing a fax-send
        /// job.
        /// </summary>
        public RicohFaxSendJob TranslateToBeaconFaxSendJob(Guid assetId, RicohJobEvent jobEvent)
        {
            var faxSendJob = new RicohFaxSendJob()
            {
                AssetId = assetId
            };
            AddFaxSendPagesEx(jobEvent, ref faxSendJob);
            SetFaxSendJobCounts(ref faxSendJob, jobEvent);
            return faxSendJob;
        }
        
        /// <summary>
        /// Does the same page conversion as the copy and scan paths, applied to a fax-send job.
        /// </summary>
        private void AddFaxSendPagesEx(RicohJobEvent jobEvent, ref RicohFaxSendJob cj)
        {
            try
            {
                _logger.Runtime.Log(Vendor.Ricoh, $"jobEvent.PageEvents size:{jobEvent.PageEvents.Count}");
                foreach (var pageEvent in jobEvent.PageEvents)
                {
                    _logger.Runtime.Log(Vendor.Ricoh, $" countType:{pageEvent.countType} count:{pageEvent.count} count:{pageEvent.duplexMode}");
                    var paperSize = !string.IsNullOrWhiteSpace(pageEvent.paperSize) && pageSizingDict.ContainsKey(pageEvent.paperSize) ? pageSizingDict[pageEvent.paperSize] : "Custom";
                    var colorPlex = !string.IsNullOrWhiteSpace(pageEvent.colorMode) && colorPlexDict.ContainsKey(pageEvent.colorMode)? colorPlexDict[pageEvent.colorMode] : 4;
                    var duplexPlex = !string.IsNullOrWhiteSpace(pageEvent.duplexMode) && colorPlexDict.ContainsKey(pageEvent.duplexMode)? colorPlexDict[pageEvent.duplexMode] : 1;
                    
                    var page = new RicohPage()
                    {
                        Plex = duplexPlex,
                        Size = paperSize,
                        Color = colorPlex
                    };
                    _logger.Runtime.Log(Vendor.Ricoh, $"Adding page: {page.Plex}");
                    cj.AddPage(page);  
                }
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Generic, "Exception caught in [BeaconConversionHelper.AddFaxSendPagesEx]", e);
            }
        }

        /// <summary>
        /// Fax-send jobs keep their totals in ScanJobCounts. Otherwise the rules match the scan
        /// path.
        /// </summary>
        private void SetFaxSendJobCounts(ref RicohFaxSendJob faxSendJob, RicohJobEvent jobEvent)
        {
            try
            {
                foreach (var page in faxSendJob.ListOfPages)
                {
                    if (string.IsNullOrEmpty(faxSendJob.PaperSize))
                    {
                        faxSendJob.PaperSize = page.Size;
                    }
                    if (page.Plex == RicohPage.DUPLEX)
                    {
                        faxSendJob.Duplex = true;
                    }
                    faxSendJob.ScanJobCounts.Pages++;
                    if (page.Color == RicohPage.COLOR)
                    {
                        faxSendJob.ScanJobCounts.PagesColor++;
                    }
                    else
                    {
                        faxSendJob.ScanJobCounts.PagesBW++;
                    }
                }

                // As in the other paths, a printed-copies value of 0 is treated the same as
                // missing job data.
                if (jobEvent.JobData != null && jobEvent.JobData.data.printingInfo.printedCopies != 0)
                {
                    faxSendJob.ScanJobCounts.Copies = jobEvent.JobData.data.printingInfo.printedCopies;
                    if (faxSendJob.Duplex)
                    {
                        // Rounds up. For example, 3 scanned pages with duplex and 1
                        // copy gives 2 sheets.
                        faxSendJob.ScanJobCounts.Sheets = (jobEvent.JobData.data.scanningInfo.scannedCount + 1)/ 2 * faxSendJob.ScanJobCounts.Copies;
                    }
                    else
                    {
                        // Simplex example: 2 scanned pages and 2 copies give 4 sheets.
                        faxSendJob.ScanJobCounts.Sheets = jobEvent.JobData.data.scanningInfo.scannedCount * faxSendJob.ScanJobCounts.Copies;
                    }
                }
                else
                {
                    // The fallback uses one copy and counts duplex sheets by rounding the page
                    // count up to pairs.
                    faxSendJob.ScanJobCounts.Copies = 1;
                    faxSendJob.ScanJobCounts.Sheets = faxSendJob.ScanJobCounts.Pages;
                    if (faxSendJob.Duplex)
                    {
                        var sheets = faxSendJob.ScanJobCounts.Pages / 2;
                        if (faxSendJob.ScanJobCounts.Pages % 2 == 1)
                        {
                            sheets += 1;
                        }
                        faxSendJob.ScanJobCounts.Sheets = sheets;
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Generic, "Exception caught in [BeaconConversionHelper.SetFaxSendJobCounts]", e);
            }
        }
    }
}
