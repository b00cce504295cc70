/*
 * Maps the get-data exchange. ToReqSdkIF copies session, user, screen and language fields from the
 * device request into a ReqGetData. ToResMessage copies Result, Type and OptionalMessageData from
 * the SDK's ResGetData into a DevResExtGetData message. Both methods describe the mapping as
 * "Type.Property" pairs and leave the copying to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventGetDataParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            // Target created empty. Its fields come only through the CopyTo call that follows.
            ReqGetData output = new ReqGetData();
            // false, with the source type DevReqExtGetData in the first column.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            DevResExtGetData output = new DevResExtGetData();
            // true, with the target type DevResExtGetData in the first column and the source
            // ResGetData in the second.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
