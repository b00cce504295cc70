/*
 * Converts the confirm-setting exchange between MessageScan 3.6 message types and the scan
 * sequence interface, in both directions. ToReqSdkIF copies seven named members of a
 * DevReqExtConfirmSetting into a new ReqConfirmSetting. ToResMessage copies only Result from a
 * ResConfirmSetting into a new DevResExtConfirmSetting. Each call creates its own table, result
 * object and CopyValue, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Holds no state; both members are static and can be called independently.
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// Packaging processing of ToReqSdkIF(IF)
        /// </summary>
        /// <param name="input">Application settings request event notification(DevReqExtConfirmSetting)</param>
        /// <returns>Application settings request information(ReqConfirmSetting)</returns>
        public static ReqConfirmSetting ToReqSdkIF(
            DevReqExtConfirmSetting input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtConfirmSetting.ApplicationRegistration",
                    "ReqConfirmSetting.ApplicationRegistration"
                },
                {
                    "DevReqExtConfirmSetting.DeviceInformation",
                    "ReqConfirmSetting.DeviceInformation"
                },
                {
                    "DevReqExtConfirmSetting.CategoryNode",
                    "ReqConfirmSetting.CategoryNode"
                },
                {
                    "DevReqExtConfirmSetting.JobTicket",
                    "ReqConfirmSetting.JobTicket"
                },
                {
                    "DevReqExtConfirmSetting.Session",
                    "ReqConfirmSetting.Session"
                },
                {
                    "DevReqExtConfirmSetting.User",
                    "ReqConfirmSetting.User"
                },
                {
                    "DevReqExtConfirmSetting.CustomValue",
                    "ReqConfirmSetting.CustomValue"
                },
            };
            // Return value generation
            ReqConfirmSetting retVal = new ReqConfirmSetting();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Seven rows, each naming a DevReqExtConfirmSetting member and then the
            // ReqConfirmSetting member of the same name, with false passed. Beyond the
            // registration, device, session and user rows, this list carries CategoryNode,
            // JobTicket and CustomValue.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Packaging processing of ToResMessage(IF)
        /// </summary>
        /// <param name="input">Application settings request response(ResConfirmSetting)</param>
        /// <returns>Application settings request response event notification(DevResExtConfirmSetting)</returns>
        public static DevResExtConfirmSetting ToResMessage(
            ResConfirmSetting input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtConfirmSetting.Result",
                    "ResConfirmSetting.Result"
                },
            };
            // Return value generation
            DevResExtConfirmSetting retVal = new DevResExtConfirmSetting();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Result is the only pair in this list, so it is the only member this method names for
            // transfer from ResConfirmSetting to DevResExtConfirmSetting. The flag true goes with
            // a list whose first column names the result type.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
