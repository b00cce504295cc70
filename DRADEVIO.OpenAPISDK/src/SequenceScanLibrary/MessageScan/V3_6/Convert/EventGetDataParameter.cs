/*
 * Converts the get-data exchange between MessageScan 3.6 message types and the scan sequence
 * interface types. ToReqSdkIF copies eight named members of a DevReqExtGetData, including screen,
 * control values and obtain condition, into a ReqGetData. ToResMessage copies nine named members
 * of a ResGetData back into a DevResExtGetData. Both methods create a fresh name table, result and
 * CopyValue on every call and keep no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// No fields and no instance members; call the two static methods directly.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Request generation (for SDK common library)
        /// </summary>
        /// <param name="input">Event request information</param>
        /// <returns>Request information (IF for SDK common library)</returns>
        public static ReqGetData ToReqSdkIF(
            DevReqExtGetData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtGetData.ApplicationRegistration", 
                    "ReqGetData.ApplicationRegistration"
                },
                {
                    "DevReqExtGetData.DeviceInformation", 
                    "ReqGetData.DeviceInformation"
                },
                {
                    "DevReqExtGetData.Session", 
                    "ReqGetData.Session"
                },
                {
                    "DevReqExtGetData.User", 
                    "ReqGetData.User"
                },
                {
                    "DevReqExtGetData.Screen", 
                    "ReqGetData.Screen"
                },
                {
                    "DevReqExtGetData.ControlValueList", 
                    "ReqGetData.ControlValueList"
                },
                {
                    "DevReqExtGetData.ObtainCondition", 
                    "ReqGetData.ObtainCondition"
                },
                {
                    "DevReqExtGetData.Langcode", 
                    "ReqGetData.Langcode"
                },
            };
            // Return value generation
            ReqGetData retVal = new ReqGetData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Eight rows: the shared registration, device, session and user rows, then Screen,
            // ControlValueList, ObtainCondition and Langcode. Each row names a DevReqExtGetData
            // member first and the same-named ReqGetData member second, with false passed.
            copyValue.CopyTo(false, convList, input, retVal);
            // Returns the new ReqGetData, which is separate from input at the top level.
            return retVal;
        }

        /// <summary>
        /// Response generation (for SDK common library)
        /// </summary>
        /// <param name="input">Event response information</param>
        /// <returns>Response information (for Scan Image)</returns>
        public static DevResExtGetData ToResMessage(
            ResGetData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtGetData.Result", 
                    "ResGetData.Result"
                },
                {
                    "DevResExtGetData.Type", 
                    "ResGetData.Type"
                },
                {
                    "DevResExtGetData.CategoryList", 
                    "ResGetData.CategoryList"
                },
                {
                    "DevResExtGetData.JobTicketData", 
                    "ResGetData.JobTicketData"
                },
                {
                    "DevResExtGetData.Message", 
                    "ResGetData.Message"
                },
                {
                    "DevResExtGetData.ControlList", 
                    "ResGetData.ControlList"
                },
                {
                    "DevResExtGetData.OptionalMessageData", 
                    "ResGetData.OptionalMessageData"
                },
                {
                    "DevResExtGetData.DisplayControl", 
                    "ResGetData.DisplayControl"
                },
                {
                    "DevResExtGetData.ReturnScreen", 
                    "ResGetData.ReturnScreen"
                },
            };
            // Return value generation
            DevResExtGetData retVal = new DevResExtGetData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Nine rows, the longest list of any ToResMessage method in these files. Besides
            // Result, it names Type, CategoryList, JobTicketData, Message, ControlList,
            // OptionalMessageData, DisplayControl and ReturnScreen. As in the other reply
            // conversions, the result type comes first and true is passed.
            copyValue.CopyTo(true, convList, input, retVal);
            // Returns the DevResExtGetData created in this call.
            return retVal;
        }
    }
}
