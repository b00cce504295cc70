/*
 * Converts the confirm-setting exchange between the V4.5 message library and the scan sequence
 * library. ToReqSdkIF maps a DevReqExtConfirmSetting onto a new ReqConfirmSetting, and
 * ToResMessage maps a ResConfirmSetting onto a new DevResExtConfirmSetting. Both methods drive
 * CopyValue.CopyTo with a table of matching property names, with the direction flag false for
 * requests and true for responses.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default and used only through its static methods.
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Seven rows, message-side first; the message type is the input here and the call
            // passes false. CategoryNode, JobTicket and CustomValue are passed by name just like
            // the session and user fields.
            string[,] relations = new string[,] {  
                { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"}
            };

            // A fresh ReqConfirmSetting per call, so callers never share results.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting();
            (new CopyValue()).CopyTo<DevReqExtConfirmSetting,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // A single row: only Result is named to CopyTo for the response, so no other property
            // is listed for this reply.
            string[,] relations = new string[,] {  
                { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"}
            };

            // A new DevResExtConfirmSetting is created; with true passed below, the first column
            // here names this output type.
            DevResExtConfirmSetting output = new DevResExtConfirmSetting();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting,
                                      DevResExtConfirmSetting>(
                                            true, relations, input, output);
            return output;
        }
    }
}
