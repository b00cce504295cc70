/*
 * Converts the get-screen exchange, which crosses two SDK libraries. The request becomes a
 * general-browser ReqGetScreen, while the reply comes from a scan-library ResGetScreen. Both
 * methods hand CopyValue.CopyTo a pair table with the message type in the left column, a new empty
 * target and the source. They pass false for the request and true for the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventGetScreenParameter
    {
        /// <summary>
        /// EventInfo is the member specific to this request, and the other five rows match the
        /// get-data request's registration, device, session, user and Langcode fields.
        /// </summary>
        public static SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;
        }

        /// <summary>
        /// The source type comes from the scan library even though the request side targets the
        /// general-browser library.
        /// </summary>
        public static DevResExtGetScreen ToResMessage(SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtGetScreen output = new DevResExtGetScreen();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
