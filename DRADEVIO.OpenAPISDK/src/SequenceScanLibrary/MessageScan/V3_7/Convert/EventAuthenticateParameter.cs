/*
 * Converts the authentication messages between the device-side types and the SDK sequence
 * interface. ToReqSdkIF turns a DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage
 * turns a ResAuthenticate into a DevResExtAuthenticate. Each method builds a table of member-name
 * pairs, creates an empty target and passes table, source and target to CopyValue.CopyTo. The
 * caller gets back whatever CopyTo leaves on the target. The two methods are static, independent
 * and share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtAuthenticate
    /// </summary>
    internal class EventAuthenticateParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventAuthenticateParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtAuthenticate to ReqAuthenticate.</summary>
        /// <param name="value">DevReqExtAuthenticate</param>
        /// <returns>ReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Each row pairs same-named members as "Type.Member" strings, with the input type in
            // the left column. The compiler does not check these strings, so a member renamed on
            // either type needs its row updated by hand.
            string[,] conversionList = new string[,] {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                };

            ReqAuthenticate outPut = new ReqAuthenticate();
            // The false flag goes with a table whose left column names the source. ToResMessage
            // pairs true with a destination-first table, and the other converters here keep the
            // same pairing.
            new CopyValue().CopyTo(false, conversionList, input, outPut );

            return outPut;
        }

        /// <summary>Convert ResAuthenticate to DevResExtAuthenticate.</summary>
        /// <param name="value">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The left column here names the output type, DevResExtAuthenticate, which reverses
            // the order used in the request table above.
            string[,] conversionList = new string[,] {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                };

            DevResExtAuthenticate outPut = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, conversionList, input, outPut);

            return outPut;
        }

        #endregion
    }
}
