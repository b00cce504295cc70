/*
 * Converts the get-screen exchange between MessageScan 3.6 message types and the SDK types. The
 * request type ReqGetScreen comes from the general browser sequence library, while the reply type
 * ResGetScreen comes from the scan sequence library. ToReqSdkIF maps six members of an incoming
 * DevReqExtGetScreen, and ToResMessage maps Result, Screen and PreCheck back into a
 * DevResExtGetScreen. Each method builds its own table and CopyValue per call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless; the two static methods do not depend on each other.
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Packaging processing of ToReqSdkIF(IF)
        /// </summary>
        /// <param name="input">Event screen acquisition request information</param>
        /// <returns>Screen acquisition request information(ReqGetScreen)</returns>
        public static ReqGetScreen ToReqSdkIF(
            DevReqExtGetScreen input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtGetScreen.ApplicationRegistration", 
                    "ReqGetScreen.ApplicationRegistration"
                },
                {
                    "DevReqExtGetScreen.DeviceInformation", 
                    "ReqGetScreen.DeviceInformation"
                },
                {
                    "DevReqExtGetScreen.Session", 
                    "ReqGetScreen.Session"
                },
                {
                    "DevReqExtGetScreen.User", 
                    "ReqGetScreen.User"
                },
                {
                    "DevReqExtGetScreen.EventInfo", 
                    "ReqGetScreen.EventInfo"
                },
                {
                    "DevReqExtGetScreen.Langcode", 
                    "ReqGetScreen.Langcode"
                },
            };
            // Return value generation
            ReqGetScreen retVal = new ReqGetScreen();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Six rows, with EventInfo and Langcode added to the registration, device, session and
            // user rows. The first column names DevReqExtGetScreen, matching the input, and false
            // is passed.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Packaging processing of ToResMessage(IF)
        /// </summary>
        /// <param name="input">Event screen acquisition request response(ResGetScreen)</param>
        /// <returns>Event screen acquisition request response information</returns>
        public static DevResExtGetScreen ToResMessage(
            ResGetScreen input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtGetScreen.Result",
                    "ResGetScreen.Result"
                },
                {
                    "DevResExtGetScreen.Screen",
                    "ResGetScreen.Screen"
                },
                {
                    "DevResExtGetScreen.PreCheck",
                    "ResGetScreen.PreCheck"
                },
            };
            // Return value generation
            DevResExtGetScreen retVal = new DevResExtGetScreen();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Screen and PreCheck travel back with Result. The first column names the result type
            // DevResExtGetScreen, matching the true flag.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
