/*
 * Converts the get-application-configuration exchange. The request path names
 * ApplicationRegistration, DeviceInformation, Session and User for a new
 * ReqGetApplicationConfiguration. The response path names Result and ImageTransferProtocolSetting
 * for a new DevResExtGetApplicationConfiguration. Each static method pairs "Type.Member" strings
 * in a table, passes it with the input and the new output to CopyValue.CopyTo, and returns that
 * output.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            // Source-first rows go with the false flag below; to carry another request member, add
            // a row whose two strings name properties that exist on both types.
            string[,] table ={
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"} 
                             };
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, table, input, output);
            return output;
           }
        #endregion
        #region Message I/F
        /// <summary>
        ///  ResSDK返却用メッセージ定義を参照しMessage返却用パラメータに格納する
        /// </summary>
        /// <param name="input">SDK返却用メッセージ定義</param>
        /// <returns>Message返却用パラメータ</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Output-first rows for the true flag; ImageTransferProtocolSetting must exist under
            // that exact name on both response types.
            string[,] table ={
                {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting","ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
                             };

            // A new message object is created per call, so callers never share an instance.
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true, table, input, output);

            return output;

        }
        #endregion

    }
}
