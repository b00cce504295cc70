/*
 * Converts the screen-data exchange between MessageScanBrowser1_1Library and SequenceScanLibrary
 * SDK types: DevReqExtGetData becomes ReqGetData, and ResGetData becomes DevResExtGetData. Each
 * static method creates an empty target and builds a table that pairs each message-type member
 * name with the SDK-type member of the same name. It passes both to CopyValue.CopyTo, so the
 * methods themselves hold no copy logic.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventGetData変換クラス
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// EventGetDataコンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面データ取得要求</param>
        /// <returns>変換した画面データ取得要求</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                { "DevReqExtGetData.User", "ReqGetData.User"},
                                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
                             };

            // Six members are named: Screen and Langcode on top of the usual registration, device,
            // session and user entries. The flag is false.
            ReqGetData output = new ReqGetData();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面データ取得応答</param>
        /// <returns>変換した画面データ取得応答</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtGetData.Result", "ResGetData.Result" },
                                { "DevResExtGetData.Type", "ResGetData.Type" },
                                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                             };
            // Result, Type and OptionalMessageData are copied back with the flag true. As
            // everywhere here, the message type is in the first column even though it is the
            // output.
            DevResExtGetData output = new DevResExtGetData();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
