/*
 * Converts the screen-data notification between the V4.5 message library and the scan sequence
 * library. ToReqSdkIF maps a DevReqExtNotifyScreenData onto a new ReqNotifyScreenData, and
 * ToResMessage maps a ResNotifyScreenData onto a new DevResExtNotifyScreenData. Both pass a
 * property-name table to a new CopyValue's CopyTo, with false for the request direction and true
 * for the response direction.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default; the private constructor below keeps it static-only.
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private, so code outside the class cannot create an instance; only the static methods
        /// are reachable.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Six rows, message-side first; Screen and ControlValueList carry the screen data. The
            // message type is the input, so false is passed.
            string[,] relations = new string[,] {  
                { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            (new CopyValue()).CopyTo<DevReqExtNotifyScreenData,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // Only Result is named for the reply; the first column names the output type and the
            // call passes true.
            string[,] relations = new string[,] {  
                { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
            };

            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData,
                                      DevResExtNotifyScreenData>(
                                            true, relations, input, output);
            return output;
        }
    }
}
