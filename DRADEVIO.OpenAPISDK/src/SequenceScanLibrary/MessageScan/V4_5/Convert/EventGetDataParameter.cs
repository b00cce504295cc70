/*
 * Converts the get-data exchange between the V4.5 message library and the scan sequence library.
 * ToReqSdkIF maps a DevReqExtGetData onto a new ReqGetData, and ToResMessage maps a ResGetData
 * onto a new DevResExtGetData. Each method pairs matching property names in a table and hands it
 * to a new CopyValue's CopyTo, with false for the request direction and true for the response
 * direction; nothing is cached between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default; only its static members are used.
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight rows; Screen and ControlValueList join the fields also listed for the
            // control-data request. The message type is the input here, so false is passed.
            string[,] relations = new string[,] {  
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session", "ReqGetData.Session"},
                { "DevReqExtGetData.User", "ReqGetData.User"},
                { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };

            // A fresh request object per call.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
            (new CopyValue()).CopyTo<DevReqExtGetData,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Nine rows, the largest reply table in these converters; the first column names the
            // output type, matching the true flag. A property of ResGetData missing from this list
            // is not named to CopyTo.
            string[,] relations = new string[,] {  
                { "DevResExtGetData.Result", "ResGetData.Result"},
                { "DevResExtGetData.Type", "ResGetData.Type"},
                { "DevResExtGetData.CategoryList", "ResGetData.CategoryList"}, 
                { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                { "DevResExtGetData.Message", "ResGetData.Message"},
                { "DevResExtGetData.ControlList", "ResGetData.ControlList"},
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"}
            };

            DevResExtGetData output = new DevResExtGetData();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData,
                                      DevResExtGetData>(
                                            true, relations, input, output);
            return output;
        }
    }
}
