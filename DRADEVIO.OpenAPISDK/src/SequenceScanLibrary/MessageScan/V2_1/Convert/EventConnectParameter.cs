/*
 * Converts the connect exchange between MessageScan 2.1 messages and the connect types of the
 * SequenceGeneralBrowserLibrary interface, not the SequenceScanLibrary one. An incoming
 * DevReqExtConnect becomes a ReqConnect, and a ResConnect becomes the outgoing DevResExtConnect.
 * Each direction passes its own table, the source and a new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request table has three rows and the response table two. For example,
    /// DevReqExtConnect.Langcode feeds ReqConnect.Langcode, and ResConnect.Session feeds
    /// DevResExtConnect.Session. That second row is how the session value produced on the SDK side
    /// reaches the outgoing message.
    /// </summary>
    class EventConnectParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                                                        {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                                                        {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtConnect.Result", "ResConnect.Result"},
                                                   {"DevResExtConnect.Session", "ResConnect.Session"}
                                                };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtConnectNS.DevReqExtConnect object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtConnectNS.DevReqExtConnect)</param>
        /// <returns>RequestExtConnect object(EventConnect)</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // The target type comes from the SequenceGeneralBrowserLibrary namespace, matching the
            // ReqConnect root named in column 1 of the request table.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect oFResult = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();

            CopyValue objCopy = new CopyValue();
            // False is passed for this message-to-SDK direction.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventConnect object to a DevResExtConnect object.
        /// </summary>
        /// <param name="input">input parameter (EventConnect)</param>
        /// <returns>DevResExtConnect object</returns>
        public DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The reply message is created empty, and only Result and Session are copied into it.
            DevResExtConnect oFResult = new DevResExtConnect();

            CopyValue objCopy = new CopyValue();
            // True is passed for this SDK-to-message direction, with the two-row response table.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
