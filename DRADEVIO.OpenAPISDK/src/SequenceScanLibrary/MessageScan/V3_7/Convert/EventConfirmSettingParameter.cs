/*
 * Converts the confirm-setting exchange between device messages and the SDK sequence interface.
 * ToReqSdkIF maps seven members of a DevReqExtConfirmSetting onto a new ReqConfirmSetting.
 * ToResMessage maps only Result from a ResConfirmSetting onto a new DevResExtConfirmSetting. Both
 * methods rely on CopyValue.CopyTo and a per-call table of "Type.Member" name pairs. They build a
 * fresh table and a fresh CopyValue on every call and keep nothing between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtConfirmSetting
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventConfirmSettingParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtConfirmSetting to ReqConfirmSetting.</summary>
        /// <param name="value">DevReqExtConfirmSetting</param>
        /// <returns>ReqConfirmSetting</returns>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // The rows are source-first: the left string names the DevReqExtConfirmSetting member
            // and the right names the matching ReqConfirmSetting member. The strings are not
            // compiler-checked, so member renames need these rows updated.
            string[,] conversionList = new string[,] {
                {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"},
                };

            ReqConfirmSetting outPut = new ReqConfirmSetting();
            // The false flag accompanies the source-first table above. The response method below
            // pairs true with a destination-first table, and the two must stay matched.
            new CopyValue().CopyTo( false, conversionList, input, outPut);

            return outPut;
        }

        /// <summary>Convert ResConfirmSetting to DevResExtConfirmSetting.</summary>
        /// <param name="value">ResConfirmSetting</param>
        /// <returns>DevResExtConfirmSetting</returns>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // A single row is enough here because Result is the only member this table carries
            // back. The destination type is named first.
            string[,] conversionList = new string[,] {
                {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"},
                };

            // The target starts as a default-constructed object. Any member the copy does not set
            // keeps its constructor default.
            DevResExtConfirmSetting outPut = new DevResExtConfirmSetting();
            new CopyValue().CopyTo(true, conversionList, input, outPut);

            return outPut;
        }

        #endregion
    }
}
