/*
 * Converts the screen-data notification exchange. ToReqSdkIF maps six members of a
 * DevReqExtNotifyScreenData, including Screen and ControlValueList, onto a new
 * ReqNotifyScreenData. ToResMessage maps only Result from a ResNotifyScreenData onto a new
 * DevResExtNotifyScreenData. Both methods pass a name-pair table to CopyValue.CopyTo. The
 * constructor is private, so the class is used only through its two static methods.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtNotifyScreenData
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        private EventNotifyScreenDataParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtNotifyScreenData to ReqNotifyScreenData.</summary>
        /// <param name="value">DevReqExtNotifyScreenData</param>
        /// <returns>ReqNotifyScreenData</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // The rows are source-first "Type.Member" strings, with DevReqExtNotifyScreenData
            // members on the left. A member rename on either type needs the matching string edited
            // by hand.
            string[,] conversionList = new string[,] {
                {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"},
                };

            ReqNotifyScreenData outPut = new ReqNotifyScreenData();
            // The false flag accompanies this source-first table. ToResMessage uses true with a
            // destination-first table.
            new CopyValue().CopyTo(false, conversionList, input, outPut);

            return outPut;
        }

        /// <summary>Convert ResNotifyScreenData to DevResExtNotifyScreenData.</summary>
        /// <param name="value">ResNotifyScreenData</param>
        /// <returns>DevResExtNotifyScreenData</returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // The single row is destination-first and brings back Result alone.
            string[,] conversionList = new string[,] {
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"},
                };

            DevResExtNotifyScreenData outPut = new DevResExtNotifyScreenData();
            // The target starts default-constructed, so anything the copy does not set keeps its
            // default value.
            new CopyValue().CopyTo(true, conversionList, input, outPut);

            return outPut;
        }
        #endregion
    }
}
