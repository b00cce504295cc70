/*
 * Turns a DevRptExtJobStatus report into the general browser library's RptJobStatus. It passes
 * five member-name pairs, from Session to JobInformation, with the input and a new output to
 * CopyValue.CopyTo. Only this one direction is converted, so the class has no response method.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {

        }
        #region SDK I/F
        /// <summary>
        /// SDK引数に情報格納
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            RptJobStatus output = new RptJobStatus();
            string[,] table ={
                {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"} };
            CopyValue CopyValue = new CopyValue();
            // False with source-first rows, the same layout as the request conversions.
            CopyValue.CopyTo(false, table, input, output);
            return output;
        }
        #endregion
    }
}
