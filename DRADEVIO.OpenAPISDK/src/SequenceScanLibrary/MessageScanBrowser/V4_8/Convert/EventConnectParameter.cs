/*
 * Maps the connect exchange between MessageScanBrowser 4.8 messages and SDK types. ToReqSdkIF
 * carries ApplicationRegistration, DeviceInformation and Langcode into a ReqConnect. ToResMessage
 * returns Result and Session as a DevResExtConnect. Both methods rely on CopyValue.CopyTo and a
 * table of property-name pairs.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventConnectParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            ReqConnect output = new ReqConnect();
            // false: the left names are on the device-request side.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            DevResExtConnect output = new DevResExtConnect();
            // true: the left names belong to the target message DevResExtConnect, and the right
            // names belong to the input ResConnect.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
