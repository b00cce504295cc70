/*
 * Converts the control-data exchange between the V4.5 message library and the scan sequence
 * library. ToReqSdkIF maps a DevReqExtGetControlData onto a new ReqGetControlData, and
 * ToResMessage maps a ResGetControlData onto a new DevResExtGetControlData. Both use
 * CopyValue.CopyTo with a name table, passing false for the request and true for the response.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default and used only through static calls.
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows; besides the common registration, device, session and user fields,
            // ObtainCondition and Langcode are named. The message type is the input, so false is
            // passed.
            string[,] relations = new string[,] {  
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                { "DevReqExtGetControlData.User", "ReqGetControlData.User"},
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
            };

            // New target per call.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
            (new CopyValue()).CopyTo<DevReqExtGetControlData,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Result and SelectionData are the only properties named for the reply; the first
            // column names the output type and the call passes true.
            string[,] relations = new string[,] {  
                { "DevResExtGetControlData.Result", "ResGetControlData.Result"},
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
            };

            DevResExtGetControlData output = new DevResExtGetControlData();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData,
                                      DevResExtGetControlData>(
                                            true, relations, input, output);
            return output;
        }
    }
}
