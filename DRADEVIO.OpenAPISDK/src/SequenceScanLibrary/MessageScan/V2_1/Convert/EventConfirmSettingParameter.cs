/*
 * Converts the confirm-setting exchange between MessageScan 2.1 messages and the
 * SequenceScanLibrary interface. The request side copies seven fields from DevReqExtConfirmSetting
 * into ReqConfirmSetting. The reply side copies a ResConfirmSetting back into
 * DevResExtConfirmSetting. Both methods delegate the member copying to CopyValue.CopyTo, each with
 * its own table and a newly built target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtConfirmSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request table pairs session, user, device, registration, category, job ticket and
    /// custom-value paths. The response table has a single row, so Result is the only member
    /// carried from ResConfirmSetting into the outgoing message. A new field on either side needs
    /// its own row before it is copied.
    /// </summary>
    class EventConfirmSettingParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                                                        {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                                                        {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                                                        {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                                                        {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                                                        {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                                                        {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"}
                                                        
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"}
                                                };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtConfirmSettingNS.DevReqExtConfirmSetting object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtConfirmSettingNS.DevReqExtConfirmSetting)</param>
        /// <returns>RequestExtConfirmSetting object(EventConfirmSetting)</returns>
        public IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // A new target object is built for each request, so repeated calls return independent
            // objects.
            IF.ReqConfirmSettingNS.ReqConfirmSetting oFResult = new IF.ReqConfirmSettingNS.ReqConfirmSetting();

            CopyValue objCopy = new CopyValue();
            // False is the flag every message-to-SDK conversion here passes.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventConfirmSetting object to a DevResExtConfirmSettingNS.DevResExtConfirmSetting object.
        /// </summary>
        /// <param name="input">input parameter (EventConfirmSetting)</param>
        /// <returns>DevResExtConfirmSettingNS.DevResExtConfirmSetting object</returns>
        public DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // The reply message is built fresh. It gets only what the one-row response table lets
            // CopyTo fill in, which is Result.
            DevResExtConfirmSetting oFResult = new DevResExtConfirmSetting();

            CopyValue objCopy = new CopyValue();
            // True marks the SDK-to-message direction. The path prefixes in m_ResParameterTable
            // match ResConfirmSetting as the source and DevResExtConfirmSetting as the target.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
