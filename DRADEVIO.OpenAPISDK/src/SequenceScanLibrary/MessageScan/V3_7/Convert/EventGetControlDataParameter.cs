/*
 * Converts the control-data exchange. ToReqSdkIF maps six members of a DevReqExtGetControlData,
 * including ObtainCondition and Langcode, onto a new ReqGetControlData. ToResMessage maps Result
 * and SelectionData from a ResGetControlData onto a new DevResExtGetControlData. Each call creates
 * its own table, its own CopyValue and its own target, and hands all three to CopyTo, so calls
 * share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtGetControlData
    /// </summary>
    internal class EventGetControlDataParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventGetControlDataParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtGetControlData to ReqGetControlData.</summary>
        /// <param name="value">DevReqExtGetControlData</param>
        /// <returns>ReqGetControlData</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // The left strings name DevReqExtGetControlData members and the right strings name the
            // same-named ReqGetControlData members. These are plain strings, so renames are not
            // caught by the compiler.
            string[,] conversionList = new string[,] {
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"},
                };

            ReqGetControlData outPut = new ReqGetControlData();
            // The false flag accompanies this source-first table. The response conversion below
            // pairs true with a destination-first table.
            new CopyValue().CopyTo( false, conversionList, input, outPut );

            return outPut;
        }

        //Result Message
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // The rows are destination-first, with DevResExtGetControlData on the left.
            // SelectionData is the payload returned alongside Result.
            string[,] conversionList = new string[,] {
                {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
                };

            DevResExtGetControlData outPut = new DevResExtGetControlData();
            // CopyTo fills outPut in place, and the same instance is returned on the next line.
            new CopyValue().CopyTo(true, conversionList, input, outPut);
            return outPut;
        }

        #endregion
    }
}
