/*
 * Converts the connect exchange between the V4.5 message library and the general browser library's
 * connect types. ToReqSdkIF maps a DevReqExtConnect onto a new ReqConnect, and ToResMessage maps a
 * ResConnect back onto a new DevResExtConnect. Both pass a property-name table to CopyValue.CopyTo
 * and hold no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Unlike most converters here, both targets live in SequenceGeneralBrowserLibrary rather than
    /// SequenceScanLibrary.
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three rows, message-side first; the message type is the input, so the call passes
            // false.
            string[,] relations = new string[,] {  
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };

            // New target per call.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            (new CopyValue()).CopyTo<DevReqExtConnect,
                                      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Result and Session are named for the reply; the message type is the output here and
            // the call passes true.
            string[,] relations = new string[,] {  
                        { "DevResExtConnect.Result", "ResConnect.Result"},
                        { "DevResExtConnect.Session", "ResConnect.Session"}
                    };

            DevResExtConnect output = new DevResExtConnect();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect,
                                      DevResExtConnect>(
                                            true, relations, input, output);
            return output;
        }


    }
}
