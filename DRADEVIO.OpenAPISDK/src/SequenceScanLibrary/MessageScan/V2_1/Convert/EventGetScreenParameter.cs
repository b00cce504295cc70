/*
 * Converts the get-screen exchange for MessageScan 2.1. The request side targets ReqGetScreen from
 * the SequenceGeneralBrowserLibrary interface. The reply side reads ResGetScreen from the
 * SequenceScanLibrary interface. The two directions therefore cross namespaces, and each uses its
 * own path table and a new target passed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request table has six rows, with EventInfo among the session, user, device, registration
    /// and language paths. The response table has two rows, carrying Result and Screen. For
    /// example, DevReqExtGetScreen.EventInfo feeds ReqGetScreen.EventInfo.
    /// </summary>
    class EventGetScreenParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                                                        {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                                                        {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                                                        {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                                                        {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                                                        {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                                                   {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
                                               };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtGetScreenNS.DevReqExtGetScreen object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtGetScreenNS.DevReqExtGetScreen)</param>
        /// <returns>RequestExtGetScreen object(EventGetScreen)</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // The SDK request type here is the SequenceGeneralBrowserLibrary one, matching the
            // ReqGetScreen root in the request table.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen oFResult = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue objCopy = new CopyValue();
            // False is passed for the message-to-SDK direction.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventGetScreen object to a DevResExtGetScreenNS.DevResExtGetScreen object.
        /// </summary>
        /// <param name="input">input parameter (EventGetScreen)</param>
        /// <returns>DevResExtGetScreenNS.DevResExtGetScreen object</returns>
        public DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The reply message starts empty and receives Result and Screen.
            DevResExtGetScreen oFResult = new DevResExtGetScreen();

            CopyValue objCopy = new CopyValue();
            // True is passed for the SDK-to-message direction.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
