/*
 * Converts data-retrieval messages between the message library's DevReqExtGetData/DevResExtGetData
 * types and the SDK's ReqGetData/ResGetData types. ToReqSdkIF copies registration, device,
 * session, user, screen and language data from the device request into a new SDK request.
 * ToResMessage copies Result, Type and OptionalMessageData from the SDK response into a new
 * message-side response. Both methods pass a path table to CopyValue.CopyTo, which rebuilds nested
 * objects and arrays as the other library's types.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// データ取得要求～Parameter型変換
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {

        }

        /// <summary>
        /// データ取得要求　I/F型変換
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>ReqGetData型情報</returns>
        public static SDKIF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageIF input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            // A fresh CopyValue is created per call.
            CopyValue copy = new CopyValue();
            SDKIF.ReqGetDataNS.ReqGetData result = new SDKIF.ReqGetDataNS.ReqGetData();

            // false copies from the DevReqExtGetData paths in column 0 to the ReqGetData paths in
            // column 1. A null input throws ArgumentNullException.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// データ取得応答　I/F型変換
        /// </summary>
        /// <param name="input">ResGetData型</param>
        /// <returns>DevResExtGetData型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SDKIF.ResGetDataNS.ResGetData input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 {"DevResExtGetData.Result", "ResGetData.Result"},
                 {"DevResExtGetData.Type", "ResGetData.Type"},
                 {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            };

            // Arrays inside OptionalMessageData are rebuilt only if their element type is one that
            // CopyValue.ToArrayObject lists; otherwise that property keeps its default.
            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // true reads the ResGetData paths in column 1 from input and writes the
            // DevResExtGetData paths in column 0 of result.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
