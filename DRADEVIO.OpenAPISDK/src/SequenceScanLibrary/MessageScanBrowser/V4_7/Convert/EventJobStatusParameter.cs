/*
 * Converts the device's job-status message into the general-browser library's RptJobStatus, in one
 * direction only. The single static method copies five named fields into a new object through
 * CopyValue.CopyTo.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// JobStatus Class <br/>
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Response is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of status of job</returns>
        public static SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScanBrowser4_7Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // JobInformation is mapped together with the session, registration, device and user
            // fields; the size 5 must match the rows.
            string[,] copySrcDestList = new string[5, 2]{
                { "DevRptExtJobStatus.Session","RptJobStatus.Session" }
                ,{ "DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration" }
                ,{ "DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation" }
                ,{ "DevRptExtJobStatus.User","RptJobStatus.User" }
                ,{ "DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation" }
            };

            SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();

            // False because the message is the source.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }
    }
}
