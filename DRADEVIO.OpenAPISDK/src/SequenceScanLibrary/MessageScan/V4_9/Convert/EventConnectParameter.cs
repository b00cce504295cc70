/*
 * Converts the connect exchange between the MessageScan4_9Library message types and request and
 * response types taken from SequenceGeneralBrowserLibrary, not from the scan library's own IF
 * namespace. ToReqSdkIF maps three members into a new ReqConnect, and ToResMessage maps Result and
 * Session back into a new DevResExtConnect. Each does this by passing a name-pair table to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {

            ReqConnect output = new ReqConnect();
            // Note that the member is spelled Langcode on both sides; the strings must match the
            // property names exactly, and the compiler does not check them.
            string[,] table ={
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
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
        public static DevResExtConnect ToResMessage(ResConnect input)
        {

            string[,] table ={
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"}
                             };

            DevResExtConnect output = new DevResExtConnect();
            CopyValue CopyValue = new CopyValue();
            // True, with the output type in the first column, the layout used by every response
            // mapping here.
            CopyValue.CopyTo(true,table,input,output);

            return output;

        }
        #endregion
    }
    }
