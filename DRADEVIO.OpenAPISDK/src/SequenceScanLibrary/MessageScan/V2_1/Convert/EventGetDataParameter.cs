/*
 * Converts the get-data exchange between MessageScan 2.1 messages and the SequenceScanLibrary
 * interface. A DevReqExtGetData request becomes a ReqGetData through seven mapped paths. A
 * ResGetData reply becomes a DevResExtGetData through six. Each method creates its target, then
 * passes the matching table, the source and the target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request rows include Screen and ObtainCondition besides the common session, user,
    /// device, registration and language paths. The response rows carry Result, Type, CategoryList,
    /// JobTicketData, Message and ControlList. Column 0 is always the source root and column 1 the
    /// destination root, for example ResGetData.CategoryList into DevResExtGetData.CategoryList.
    /// </summary>
    class EventGetDataParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                                                        {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                                                        {"DevReqExtGetData.Session", "ReqGetData.Session"},
                                                        {"DevReqExtGetData.User", "ReqGetData.User"},
                                                        {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                                                        {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                                                        {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtGetData.Result", "ResGetData.Result"},
                                                   {"DevResExtGetData.Type", "ResGetData.Type"},
                                                   {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
                                                   {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                                                   {"DevResExtGetData.Message", "ResGetData.Message"},
                                                   {"DevResExtGetData.ControlList", "ResGetData.ControlList"}
                                               };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtGetDataNS.DevReqExtGetData object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtGetDataNS.DevReqExtGetData)</param>
        /// <returns>RequestExtGetData object(EventGetData)</returns>
        public IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // A new ReqGetData is created per call, so callers never share a result.
            IF.ReqGetDataNS.ReqGetData oFResult = new IF.ReqGetDataNS.ReqGetData();

            CopyValue objCopy = new CopyValue();
            // False is passed for the message-to-SDK direction.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventGetData object to a DevResExtGetDataNS.DevResExtGetData object.
        /// </summary>
        /// <param name="input">input parameter (EventGetData)</param>
        /// <returns>DevResExtGetDataNS.DevResExtGetData object</returns>
        public DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // The outgoing message is built fresh and filled only through the six response paths.
            DevResExtGetData oFResult = new DevResExtGetData();

            CopyValue objCopy = new CopyValue();
            // True is passed for the SDK-to-message direction with the response table.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
