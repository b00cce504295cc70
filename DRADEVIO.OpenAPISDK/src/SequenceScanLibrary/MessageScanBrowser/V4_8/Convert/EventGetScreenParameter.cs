/*
 * Maps the get-screen exchange. The request side uses ReqGetScreen from
 * SequenceGeneralBrowserLibrary, while the response side uses ResGetScreen from
 * SequenceScanLibrary. ToReqSdkIF copies six request fields, including EventInfo and Langcode.
 * ToResMessage copies Result and Screen into a DevResExtGetScreen. Both methods work through
 * CopyValue.CopyTo with a name-pair table.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            ReqGetScreen output = new ReqGetScreen();
            // false: the first column names the device request type.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            // true: the first column names the target message type DevResExtGetScreen.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }

    }
}
