/*
 * Converts the screen-data notification exchange between MessageScan 3.6 message types and the
 * scan sequence interface types. ToReqSdkIF copies six members of a DevReqExtNotifyScreenData,
 * including Screen and ControlValueList, into a ReqNotifyScreenData. ToResMessage copies only
 * Result from the SDK reply back into a DevResExtNotifyScreenData. Every call creates its own
 * table, result object and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Declares a private constructor, so the class cannot be instantiated outside itself. Its
    /// sibling converters declare no constructor and so keep the default public one. All work is
    /// done in the two static methods.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Privatize default constructor
        /// </summary>
        private EventNotifyScreenDataParameter() : base() { }

        /// <summary>
        /// Packaging processing of ToReqSdkIF(IF)
        /// </summary>
        /// <param name="input">Screen information acquisition request information</param>
        /// <returns>Screen information notification(ReqNotifyScreenData)</returns>
        public static ReqNotifyScreenData ToReqSdkIF(
            DevReqExtNotifyScreenData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtNotifyScreenData.ApplicationRegistration", 
                    "ReqNotifyScreenData.ApplicationRegistration"
                },
                {
                    "DevReqExtNotifyScreenData.DeviceInformation", 
                    "ReqNotifyScreenData.DeviceInformation"
                },
                {
                    "DevReqExtNotifyScreenData.Session", 
                    "ReqNotifyScreenData.Session"
                },
                {
                    "DevReqExtNotifyScreenData.User", 
                    "ReqNotifyScreenData.User"
                },
                {
                    "DevReqExtNotifyScreenData.Screen", 
                    "ReqNotifyScreenData.Screen"
                },
                {
                    "DevReqExtNotifyScreenData.ControlValueList", 
                    "ReqNotifyScreenData.ControlValueList"
                },
            };
            // Return value generation
            ReqNotifyScreenData retVal = new ReqNotifyScreenData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Six rows: registration, device, session, user, Screen and ControlValueList. Each row
            // names the DevReqExtNotifyScreenData member first, matching the false flag.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Packaging processing of ToResMessage(IF)
        /// </summary>
        /// <param name="input">Screen information acquisition request response(ResNotifyScreenData)</param>
        /// <returns>Screen information notification response(DevResExtNotifyScreenData)</returns>
        public static DevResExtNotifyScreenData ToResMessage(
            ResNotifyScreenData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtNotifyScreenData.Result", 
                    "ResNotifyScreenData.Result"
                },
            };
            // Return value generation
            DevResExtNotifyScreenData retVal = new DevResExtNotifyScreenData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Result is the only member named for the reply. The first column names the result
            // type DevResExtNotifyScreenData, paired with true.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
