/*
 * Converts the screen-retrieval exchange. ToReqSdkIF maps six members of a DevReqExtGetScreen onto
 * a ReqGetScreen taken from the SequenceGeneralBrowserLibrary interface. ToResMessage maps Result,
 * Screen and PreCheck from a ResGetScreen, taken from the SequenceScanLibrary interface, back onto
 * a DevResExtGetScreen. Both methods build a fresh table of "Type.Member" pairs and pass it with
 * source and a new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

using SequenceScanBase = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtGetScreen
    /// </summary>
    internal class EventGetScreenParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventGetScreenParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtGetScreen to ReqGetScreen.</summary>
        /// <param name="value">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // The rows are source-first and include EventInfo and Langcode beside the common
            // registration, device, session and user members. None of the strings is
            // compiler-checked.
            string[,] conversionList = new string[,] {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
                };

            ReqGetScreen outPut = new ReqGetScreen();
            // The false flag accompanies this source-first table. The response method uses true
            // with a destination-first table.
            new CopyValue().CopyTo(false, conversionList, input, outPut);

            return outPut;
        }

        /// <summary>Convert ResGetScreen to DevResExtGetScreen.</summary>
        /// <param name="value">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The rows are destination-first: DevResExtGetScreen members on the left, ResGetScreen
            // members on the right. PreCheck travels back with Screen and Result.
            string[,] conversionList = new string[,] {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
                };

            DevResExtGetScreen outPut = new DevResExtGetScreen();
            // The returned object holds whatever CopyTo set on it. Members outside the table stay
            // at their defaults here.
            new CopyValue().CopyTo( true, conversionList, input, outPut);

            return outPut;
        }

        #endregion
    }
}
