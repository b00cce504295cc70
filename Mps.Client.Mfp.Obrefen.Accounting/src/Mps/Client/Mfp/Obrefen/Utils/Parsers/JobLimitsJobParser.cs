/*
 * Turns the copy details of a JobApproval request into an ObrefenCopyJob with its page and sheet
 * counts and logs the result at verbose level. Copies is left at its default, because the request
 * counts impressions rather than copies.
 */
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.Obrefen.Utils.Schemata;

namespace Mps.Client.Mfp.Obrefen.Utils.Parsers
{
    /// <summary>
    /// Builds the copy job a device asks approval for from its JobApproval payload.
    /// </summary>
    public class JobLimitsJobParser
    {
        private readonly ILogProvider _logger;

        public JobLimitsJobParser(ILogProvider logger)
        {
            _logger = logger;
        }

        public ObrefenCopyJob CreateJobFromRequest(JobApprovalRequestPayload payload)
        {
            // A request without copy details yields a job with zero counts, an empty paper size
            // and no finishing.
            var details = payload.CopyJobDetails ?? new CopyJobDetails();
            // For example, 7 impressions with 3 in colour and duplex give PagesBW 4 and Sheets
            // (7+1)/2 = 4; simplex gives 7 sheets.
            var job = new ObrefenCopyJob
            {
                Duplex = details.Duplex,
                PaperSize = details.PaperSize ?? string.Empty,
                Finishing = new List<string>(details.Finishing ?? new string[0]),
                CopyJobCounts = new DocumentTransactionCounts
                {
                    Pages = details.Impressions,
                    PagesColor = details.ColorImpressions,
                    PagesBW = details.Impressions - details.ColorImpressions,
                    Sheets = details.Duplex ? (details.Impressions + 1) / 2 : details.Impressions
                }
            };

            _logger.Runtime.LogVerbose(Vendor.Obrefen, $"[JobLimitsJobParser.CreateJobFromRequest] Copy job: {job.CopyJobCounts.Pages} pages ({job.CopyJobCounts.PagesColor} color), paper size '{job.PaperSize}', duplex {job.Duplex}.");
            return job;
        }
    }
}
