/*
 * Converts the get-application-configuration exchange between MessageScan 2.1 messages and the
 * SequenceScanLibrary interface. The request path copies four fields from
 * DevReqExtGetApplicationConfiguration into ReqGetApplicationConfiguration. The reply path copies
 * Result and ImageTransferProtocolSetting from ResGetApplicationConfiguration into
 * DevResExtGetApplicationConfiguration. Both methods build a new target and hand it, the source
 * and the matching table to CopyValue.CopyTo. The converter keeps no state between calls other
 * than its two tables.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtGetApplicationConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Column 0 names the source path and column 1 the destination path, each prefixed with its
    /// root type name. For example, DevReqExtGetApplicationConfiguration.Session feeds
    /// ReqGetApplicationConfiguration.Session. Any member without a row is not passed through by
    /// this converter.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                        {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                                                        {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                                                        {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                                                        {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
                                                    };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                   {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                                                   {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
                                                };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration)</param>
        /// <returns>RequestExtGetApplicationConfiguration object(EventGetApplicationConfiguration)</returns>
        public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // A new SDK request object is created for every conversion.
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration oFResult = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            CopyValue objCopy = new CopyValue();
            // False is passed, as in the other message-to-SDK conversions in this folder.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventGetApplicationConfiguration object to a DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration object.
        /// </summary>
        /// <param name="input">input parameter (EventGetApplicationConfiguration)</param>
        /// <returns>DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration object</returns>
        public DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The reply message starts new. It receives only the two members named in the response
            // table, Result and ImageTransferProtocolSetting.
            DevResExtGetApplicationConfiguration oFResult = new DevResExtGetApplicationConfiguration();

            CopyValue objCopy = new CopyValue();
            // True is passed for the SDK-to-message direction. Using the request table here would
            // name the wrong root types for these objects.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            return oFResult;
        }
        #endregion
    }
}
