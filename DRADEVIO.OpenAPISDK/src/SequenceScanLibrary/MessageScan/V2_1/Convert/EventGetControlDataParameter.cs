/*
 * Converts the get-control-data exchange between MessageScan 2.1 messages and the
 * SequenceScanLibrary interface. An incoming DevReqExtGetControlData is copied into a new
 * ReqGetControlData. A ResGetControlData is copied into a new DevResExtGetControlData for the
 * reply. The member-level copying is left to CopyValue.CopyTo, driven by one path table per
 * direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtGetControlDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request table has six rows, including ObtainCondition and Langcode alongside the
    /// session, user, device and registration paths. The response table has two rows, carrying
    /// Result and SelectionData. For example, ResGetControlData.SelectionData feeds
    /// DevResExtGetControlData.SelectionData.
    /// </summary>
    class EventGetControlDataParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                                                        {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                                                        {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                                                        {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                                                        {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                                                        {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                                                   {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
                                                };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtGetControlDataNS.DevReqExtGetControlData object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtGetControlDataNS.DevReqExtGetControlData)</param>
        /// <returns>RequestExtGetControlData object(EventGetControlData)</returns>
        public IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // A new SDK request object is built on each call.
            IF.ReqGetControlDataNS.ReqGetControlData oFResult = new IF.ReqGetControlDataNS.ReqGetControlData();

            CopyValue objCopy = new CopyValue();
            // False is passed for the message-to-SDK direction.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventGetControlData object to a DevResExtGetControlDataNS.DevResExtGetControlData.
        /// </summary>
        /// <param name="input">input parameter (EventGetControlData)</param>
        /// <returns>DevResExtGetControlDataNS.DevResExtGetControlData object</returns>
        public DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // The reply starts as an empty message, to be filled from the two response rows.
            DevResExtGetControlData oFResult = new DevResExtGetControlData();

            CopyValue objCopy = new CopyValue();
            // True is passed for the SDK-to-message direction, paired with m_ResParameterTable.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
