/*
 * Turns an XMLElementContainer payload into OXPd statistics objects by handing it to a
 * StatisticsTranslatorHelper. Each public method builds a fresh helper, calls SetupTranslation,
 * then reads its result through the helper's Create methods, so no state carries over between
 * calls. Any XPathException raised along the way is wrapped in a TranslatorException, and other
 * exceptions pass through unchanged.
 */
using System.Xml.XPath;
using OXPd.Common;
using OXPd.Domain.Statistics;

namespace OXPd.Helpers
{
    /// <summary>
    /// Translator for Statistics calls
    /// </summary>
    public class StatisticsTranslator
    {
        /// <summary>
        /// Private constructor
        /// </summary>
        private StatisticsTranslator()
        {
        }

        /// <summary>
        /// CSP Request to translate from Job data to OXPd Job record
        /// </summary>
        public static JobStatisticsData ToOXPdJobStatisticsData(XMLElementContainer payload)
        {
            try
            {
                var data = new JobStatisticsData();
                var helper = new StatisticsTranslatorHelper(payload);

                // SetupTranslation runs once, before any Create call reads from the helper.
                helper.SetupTranslation();
                // Each section of the record is filled by its own Create call on the same helper,
                // in a fixed order, and the record is returned only if every one of them
                // completes.
                data.extendedUserInfo = helper.CreateextendedUserInfo();
                data.driverInfo = helper.CreateDriverInfo();
                data.jobInfo = helper.CreateJobInfo();
                data.aFaxInInfo = helper.CreateFaxInInfo();
                data.aFaxOutInfo = helper.CreateFaxOutInfo();
                data.emailInfo = helper.CreateEmailInfo();
                data.httpInfos = helper.CreateHTTPInfos();
                data.folderInfos = helper.CreateFolderInfos();
                data.ftpInfos = helper.CreateFTPInfos();
                data.scanInfo = helper.CreateScanInfo();
                data.printInfo = helper.CreatePrintInfo();
                data.ipFaxInInfo = helper.CreateIPFaxInInfo();
                data.ipFaxOutInfo = helper.CreateIPFaxOutInfo();

                return data;
            }
            catch (XPathException e)
            {
                // The message is the fixed text "XPathException", and the caught exception is
                // passed along with it so its details are kept.
                throw new TranslatorException("XPathException", e);
            }
        }

        /// <summary>
        /// CSP Response To translate PrintedSheetDeliveredData data to OXPd PrintedSheetDeliveredData
        /// </summary>
        public static PrintedSheetDeliveredData ToOXPdPrintedSheetDeliveredData(XMLElementContainer payload)
        {
            try
            {
                var helper = new StatisticsTranslatorHelper(payload);
                helper.SetupTranslation();
                // Unlike the job record, this result comes whole from a single Create call.
                return helper.CreatePrintedSheetDeliveredData();
            }
            catch (XPathException e)
            {
                throw new TranslatorException("XPathException", e);
            }
        }

        /// <summary>
        /// CSP Response To translate ScannedSheetDeliveredData data to OXPd ScannedSheetDeliveredData
        /// </summary>
        public static ScannedSheetDeliveredData ToOXPdScannedSheetDeliveredData(XMLElementContainer payload)
        {
            try
            {
                var helper = new StatisticsTranslatorHelper(payload);
                helper.SetupTranslation();
                // This follows the same sequence as the printed-sheet translation but ends in the
                // scanned-sheet Create call.
                return helper.CreateScannedSheetDeliveredData();
            }
            catch (XPathException e)
            {
                throw new TranslatorException("XPathException", e);
            }
        }
    }
}
