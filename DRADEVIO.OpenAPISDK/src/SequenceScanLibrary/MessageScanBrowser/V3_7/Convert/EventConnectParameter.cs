/*
 * Converts the connect exchange. ToReqSdkIF copies three members of a DevReqExtConnect into a new
 * ReqConnect, and ToResMessage copies Result and Session from a ResConnect into a new
 * DevResExtConnect. Both go through CopyValue.CopyTo with a table whose left column names the
 * message type, and the flag is false inbound and true outbound.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventConnectParameter
    {
        /// <summary>
        /// This request has no Session or User row, unlike every other request table in this
        /// folder.
        /// </summary>
        public static SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;

        } // ToReqSdkIF

        /// <summary>
        /// Among the reply tables in this folder, only this one pairs a Session member.
        /// </summary>
        public static DevResExtConnect ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtConnect output = new DevResExtConnect();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
