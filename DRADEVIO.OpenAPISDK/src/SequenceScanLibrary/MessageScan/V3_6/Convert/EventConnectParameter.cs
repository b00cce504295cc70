/*
 * Converts the connect exchange between MessageScan 3.6 message types and the request and response
 * types that live in the general browser sequence library, not in the scan library. ToReqSdkIF
 * maps three members of an incoming connect request. ToResMessage maps Result and Session of the
 * reply back into the MessageScan message. Both build a fresh table and CopyValue on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless, with two independent static conversion methods.
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// Packaging processing of ToReqSdkIF(IF)
        /// </summary>
        /// <param name="input">Connection request event notification(DevReqExtConnect)</param>
        /// <returns>Connection request information(ReqConnect)</returns>
        public static ReqConnect ToReqSdkIF(
            DevReqExtConnect input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtConnect.ApplicationRegistration",
                    "ReqConnect.ApplicationRegistration"
                },
                {
                    "DevReqExtConnect.DeviceInformation",
                    "ReqConnect.DeviceInformation"
                },
                {
                    "DevReqExtConnect.Langcode",
                    "ReqConnect.Langcode"
                },
            };
            // Return value generation
            ReqConnect retVal = new ReqConnect();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Three rows pair DevReqExtConnect members with ReqConnect members of the same name.
            // Unlike most request conversions here, the list has Langcode but no Session or User
            // row.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Packaging processing of ToResMessage(IF)
        /// </summary>
        /// <param name="input">Connection request response(ResConnect)</param>
        /// <returns>Connection request response event notification(DevResExtConnect)</returns>
        public static DevResExtConnect ToResMessage(
            ResConnect input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtConnect.Result",
                    "ResConnect.Result"
                },
                {
                    "DevResExtConnect.Session",
                    "ResConnect.Session"
                },
            };
            // Return value generation
            DevResExtConnect retVal = new DevResExtConnect();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Session is in the reply list, so the reply carries a session value from ResConnect
            // into DevResExtConnect together with Result. Here true is passed and the result type
            // is named first.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
