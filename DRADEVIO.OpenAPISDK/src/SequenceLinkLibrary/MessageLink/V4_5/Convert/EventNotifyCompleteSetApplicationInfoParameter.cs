/*
 * Converts the completion report for SetApplicationInfo from its MessageLink4_5Library form into a
 * new SequenceLinkLibrary report. CopyTo receives false, so the Message-side paths in column 0 are
 * read from input and written to the matching Sequence-side paths. A null input makes CopyTo throw
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    class EventNotifyCompleteSetApplicationInfoParameter
    {
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }


        /// <summary>
        /// SetApplicationInfo完了通知(Native->SDK)情報をMessageLink->SequenceLinkへ変換する
        /// </summary>
        /// <param name="input">Native->SDK情報</param>
        public static SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration",
                    "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"
                },
                {   "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation",
                    "RptNotifyCompleteSetApplicationInfo.DeviceInformation"
                },
                {   "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo",
                    "RptNotifyCompleteSetApplicationInfo.GetStateInfo"
                }
            };

            // The rows apply because output's simple type name matches the first segment of every
            // column-1 path. Only ApplicationRegistration, DeviceInformation and GetStateInfo are
            // copied; any property that is null in the input keeps its default.
            SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output =
                new SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            return output;
        }
    }
}
