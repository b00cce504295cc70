/*
 * Converts a DevRptExtNotifyCompleteSetApplicationInfo report into
 * RptNotifyCompleteSetApplicationInfo. It lists three matching property paths and lets
 * CopyValue.CopyTo copy them, rebuilding nested objects in their counterpart types.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
    /// <summary>IF 引数（Rpt）からSDKIF 引数への変換を行います。</summary>
    class EventNotifyCompleteSetApplicationInfoParameter
    {
        /// <summary>
        /// ToRptSdkIF is static, so this constructor is not needed to use it.
        /// </summary>
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// IF 引数（Rpt）をSDKIF 引数に変換します。
        /// </summary>
        /// <param name="input">IF 引数</param>
        /// <returns>SDKIF 引数</returns>
        public static SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(MessageLink4_13Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo objRet = new SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string[,] table = new string[,] 
            {
                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo", "RptNotifyCompleteSetApplicationInfo.GetStateInfo"}
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing false reads column 0 from the DevRptExt input and writes column 1 into
            // objRet. CopyValue's registered Rpt pair lets ConvertFullName map the
            // DevRptExtNotifyCompleteSetApplicationInfoNS namespace to
            // RptNotifyCompleteSetApplicationInfoNS for types created during the copy.
            convert.CopyTo(false, table, input, objRet);

            //--------------------------------
            // 戻り値
            //--------------------------------
            return objRet;
        }
    }
}
