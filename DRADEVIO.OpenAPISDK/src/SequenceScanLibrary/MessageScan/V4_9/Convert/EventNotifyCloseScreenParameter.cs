/*
 * Turns a DevRptExtNotifyCloseScreen report into the general browser library's
 * RptNotifyCloseScreen through a four-row name table given to CopyValue.CopyTo, in one direction
 * only.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventNotifyCloseScreenParameter
    {

        public EventNotifyCloseScreenParameter()
        {

        }
        #region SDK I/F
        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // Unlike the job-status report, no Session row is listed; the pairs cover
            // ApplicationRegistration, DeviceInformation, User and CloseInfo only.
            string[,] table ={
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
                             };
            CopyValue CopyValue = new CopyValue();
            // False flag, with device-message names in the first column.
            CopyValue.CopyTo(false, table, input, output);
            return output;
        }
        #endregion

    }
}
