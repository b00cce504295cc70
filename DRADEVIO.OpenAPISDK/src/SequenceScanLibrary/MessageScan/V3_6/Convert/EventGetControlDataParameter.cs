/*
 * Converts the control-data exchange between MessageScan 3.6 message types and the scan sequence
 * interface types. ToReqSdkIF maps six members of a DevReqExtGetControlData, including what to
 * obtain and the language code, into a ReqGetControlData. ToResMessage maps Result and
 * SelectionData from a ResGetControlData into a DevResExtGetControlData. Each call builds its own
 * table and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless holder of two independent static conversions.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Request generation (for SDK common library)
        /// </summary>
        /// <param name="input">Event request information</param>
        /// <returns>Request information (IF for SDK common library)</returns>
        public static ReqGetControlData ToReqSdkIF(
            DevReqExtGetControlData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtGetControlData.ApplicationRegistration", 
                    "ReqGetControlData.ApplicationRegistration"
                },
                {
                    "DevReqExtGetControlData.DeviceInformation", 
                    "ReqGetControlData.DeviceInformation"
                },
                {
                    "DevReqExtGetControlData.Session", 
                    "ReqGetControlData.Session"
                },
                {
                    "DevReqExtGetControlData.User", 
                    "ReqGetControlData.User"
                },
                {
                    "DevReqExtGetControlData.ObtainCondition", 
                    "ReqGetControlData.ObtainCondition"
                },
                {
                    "DevReqExtGetControlData.Langcode", 
                    "ReqGetControlData.Langcode"
                },
            };
            // Return value generation
            ReqGetControlData retVal = new ReqGetControlData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Six rows: the ApplicationRegistration, DeviceInformation, Session and User rows
            // shared by most request conversions here, plus ObtainCondition and Langcode. The
            // first column names the input type and false is passed.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Response generation (for SDK common library)
        /// </summary>
        /// <param name="input">Event response information</param>
        /// <returns>Response information (for Scan Image)</returns>
        public static DevResExtGetControlData ToResMessage(
            ResGetControlData input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtGetControlData.Result", 
                    "ResGetControlData.Result"
                },
                {
                    "DevResExtGetControlData.SelectionData", 
                    "ResGetControlData.SelectionData"
                },
            };
            // Return value generation
            DevResExtGetControlData retVal = new DevResExtGetControlData();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // SelectionData is returned alongside Result. The value built is a
            // DevResExtGetControlData of the MessageScan 3.6 interface, with the result type named
            // first and true passed.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
