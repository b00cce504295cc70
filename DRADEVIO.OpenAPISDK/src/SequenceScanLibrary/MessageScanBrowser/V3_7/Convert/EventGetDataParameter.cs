/*
 * Converts the get-data exchange. The request side fills the scan library's ReqGetData from a
 * DevReqExtGetData, and the reply side fills a DevResExtGetData from the scan library's
 * ResGetData. Each method creates an empty target, lists the member pairs in a table whose left
 * column is the message type, and leaves the copying to CopyValue.CopyTo, with false for the
 * request and true for the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// Six members are paired, with Screen and Langcode alongside the registration, device,
        /// session and user fields.
        /// </summary>
        public static SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;
        }

        /// <summary>
        /// Type and OptionalMessageData are carried back next to Result.
        /// </summary>
        public static DevResExtGetData ToResMessage(SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtGetData output = new DevResExtGetData();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
