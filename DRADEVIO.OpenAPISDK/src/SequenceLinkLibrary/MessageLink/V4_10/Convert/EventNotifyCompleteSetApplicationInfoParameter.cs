/*
 * Converts a MessageLink4_10Library completion report for setting application info into the
 * SequenceLink SDK report type. ToRptSdkIF creates an empty RptNotifyCompleteSetApplicationInfo
 * and has CopyValue.CopyTo fill ApplicationRegistration, DeviceInformation and GetStateInfo from
 * the table. It passes false, so the device-side paths in column 0 are read.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// SDKのインターフェースをアプリケーションコマンドデータに表現を変換する
        /// </summary>
        /// <param name="input">SDKのインターフェース</param>
        /// <returns>アプリケーションコマンドデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(MessageLink4_10Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[3, 2] 
            {
                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo", "RptNotifyCompleteSetApplicationInfo.GetStateInfo"},
            };

            //コピー先の作成
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(false, table, input, output);

            // Properties that are null on the input stay at the defaults of the new report, and a
            // null input makes CopyTo throw ArgumentNullException.
            return output;
        }
    }
}
