/*
 * Turns a device-side completion report for SetApplicationInfo into the SDK report type. It
 * creates an empty result and lets CopyValue fill it from a three-row path table. CopyTo reads
 * column 0 from the message input and writes column 1 into the SDK object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     EventNotifyCompleteSetApplicationInfoParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessagaLink連携クラス
    // note:      [変換クラス（SetApplicationInfo）]
    // change:    [2013/08/22]新規作成
    // remarks:   [2013/08/26]仕様書改定反映
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        #region SIF -> SDK変換処理

        // *****************************************************************
        // id:        SDK-0.2
        // method:    ToRptSdkIF
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(メッセージ)をSDKへ変換する。
        // return:    (RptNotifyCompleteSetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   [2013/08/26]仕様書改定反映
        // *****************************************************************
        /// <summary>
        /// 要求データ(メッセージ)をSDKへ変換する。
        /// </summary>
        /// <param name="input">要求データ(メッセージ)</param>
        /// <returns>変換結果</returns>
        public static RptNotifyCompleteSetApplicationInfo ToRptSdkIF(DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // The second column must begin with "RptNotifyCompleteSetApplicationInfo", the short
            // name of result's type, or CopyTo skips the row. Nested values are created in the SDK
            // namespace through the Rpt pair that CopyValue's constructor registers for
            // NotifyCompleteSetApplicationInfo. A source property that is null leaves the matching
            // result property as the constructor set it.
            string[,] table = new string[,]
            {
                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration","RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation","RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo","RptNotifyCompleteSetApplicationInfo.GetStateInfo"}
            };

            //Create RptNotifyCompleteSetApplicationInfo
            RptNotifyCompleteSetApplicationInfo result = new RptNotifyCompleteSetApplicationInfo();

            //Copy values
            new CopyValue().CopyTo(false, table, input, result);

            //Return
            return result;
        }
        #endregion

    }
}
