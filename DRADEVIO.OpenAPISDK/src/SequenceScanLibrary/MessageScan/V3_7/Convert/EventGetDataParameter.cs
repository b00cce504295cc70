/*
 * Converts the data-retrieval exchange, the widest mapping in this group. ToReqSdkIF carries eight
 * members of a DevReqExtGetData, including Screen, ControlValueList and ObtainCondition, onto a
 * new ReqGetData. ToResMessage carries nine members of a ResGetData, from Result through
 * ReturnScreen, onto a new DevResExtGetData. Both methods build a name-pair table and let
 * CopyValue.CopyTo do the copy.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtGetData
    /// </summary>
    internal class EventGetDataParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventGetDataParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtGetData to ReqGetData.</summary>
        /// <param name="value">DevReqExtGetData</param>
        /// <returns>ReqGetData</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // The eight rows are source-first, with DevReqExtGetData members on the left. Each
            // string must match a real member name, because the compiler does not check strings.
            string[,] conversionList = new string[,] {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
                };

            ReqGetData outPut = new ReqGetData();
            // The false flag goes with the source-first table above. The response method uses true
            // with a destination-first table, and that pairing should be preserved when either
            // table is edited.
            new CopyValue().CopyTo(false, conversionList, input, outPut);

            return outPut;
        }

        //Result Message
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // The nine rows are destination-first, with DevResExtGetData named on the left.
            // Besides Result they include Type, CategoryList, JobTicketData, Message, ControlList,
            // OptionalMessageData, DisplayControl and ReturnScreen.
            string[,] conversionList = new string[,] {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
                {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                {"DevResExtGetData.Message", "ResGetData.Message"},
                {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
                };
            DevResExtGetData outPut = new DevResExtGetData();
            // The true flag matches the destination-first order of this table.
            new CopyValue().CopyTo( true, conversionList, input, outPut);
            return outPut;

        }

        #endregion
    }
}
