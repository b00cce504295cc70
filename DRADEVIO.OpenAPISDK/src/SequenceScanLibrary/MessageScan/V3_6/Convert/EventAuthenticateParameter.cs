/*
 * Translates the authenticate exchange between MessageScan 3.6 message types and the scan sequence
 * interface types, in both directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate using six member-name pairs. ToResMessage turns a ResAuthenticate back into a
 * DevResExtAuthenticate using two pairs. Each method hands its work to a new CopyValue, and the
 * two share no state, so they can be called in any order or on their own.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless converter whose two static methods are independent of each other; neither relies
    /// on the other having run first.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Request generation (for SDK common library)
        /// </summary>
        /// <param name="input">Login request response event notification</param>
        /// <returns>Request information (IF for SDK common library)</returns>
        public static ReqAuthenticate ToReqSdkIF(
            DevReqExtAuthenticate input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtAuthenticate.Session", 
                    "ReqAuthenticate.Session"
                },
                {
                    "DevReqExtAuthenticate.ApplicationRegistration", 
                    "ReqAuthenticate.ApplicationRegistration"
                },
                {
                    "DevReqExtAuthenticate.DeviceInformation", 
                    "ReqAuthenticate.DeviceInformation"
                },
                {
                    "DevReqExtAuthenticate.User", 
                    "ReqAuthenticate.User"
                },
                {
                    "DevReqExtAuthenticate.CustomAuthValue", 
                    "ReqAuthenticate.CustomAuthValue"
                },
                {
                    "DevReqExtAuthenticate.LoginInfo", 
                    "ReqAuthenticate.LoginInfo"
                },
            };
            // Return value generation
            ReqAuthenticate retVal = new ReqAuthenticate();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // The first column names the input type DevReqExtAuthenticate and the second the
            // result ReqAuthenticate, with the flag false. LoginInfo, CustomAuthValue and Session
            // are listed only in this direction, since the reply list below names just Result and
            // User.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }

        /// <summary>
        /// Response generation (for SDK common library)
        /// </summary>
        /// <param name="input">Login request response</param>
        /// <returns>Response information (for Message Scan)</returns>
        public static DevResExtAuthenticate ToResMessage(
            ResAuthenticate input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtAuthenticate.Result", 
                    "ResAuthenticate.Result"
                },
                {
                    "DevResExtAuthenticate.User", 
                    "ResAuthenticate.User"
                },
            };
            // Return value generation
            DevResExtAuthenticate retVal = new DevResExtAuthenticate();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Here the column order is the reverse of the argument order: the first column names
            // the result type DevResExtAuthenticate and the second the input ResAuthenticate, and
            // true is passed. Keep that layout when adding rows, so a member Foo would be written
            // as DevResExtAuthenticate.Foo, then ResAuthenticate.Foo.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
