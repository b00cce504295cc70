/*
 * Converts the get-screen exchange for the V4.5 message library. ToReqSdkIF maps a
 * DevReqExtGetScreen onto a new ReqGetScreen from the general browser library, while ToResMessage
 * takes a ResGetScreen from the scan sequence library and maps it onto a new DevResExtGetScreen.
 * Both rely on CopyValue.CopyTo with a property-name table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default; callers use only the two static methods.
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows, message-side first; EventInfo is specific to this request. The message
            // type is the input, so false is passed.
            string[,] relations = new string[,] {  
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };

            // The request target comes from SequenceGeneralBrowserLibrary, not from the scan
            // library used for the reply.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            (new CopyValue()).CopyTo<DevReqExtGetScreen,
                                      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Result, Screen and PreCheck are named; the first column names the output type and
            // the call passes true.
            string[,] relations = new string[,] {  
                { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"}
            };

            DevResExtGetScreen output = new DevResExtGetScreen();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen,
                                      DevResExtGetScreen>(
                                            true, relations, input, output);
            return output;
        }
    }
}
