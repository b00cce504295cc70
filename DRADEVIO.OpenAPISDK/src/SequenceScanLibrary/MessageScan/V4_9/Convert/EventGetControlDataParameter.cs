/*
 * Converts the get-control-data exchange. ToReqSdkIF maps six request members, including
 * ObtainCondition and Langcode, from DevReqExtGetControlData into a new ReqGetControlData.
 * ToResMessage maps Result and SelectionData from ResGetControlData into a new
 * DevResExtGetControlData. The two static methods share no state; each builds its own table of
 * name pairs and its own CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            ReqGetControlData output = new ReqGetControlData();
            // The first column is the device-message member and the second the SDK member; this
            // order goes with the false flag passed on the CopyTo call below.
            string[,] table ={
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User","ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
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
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Reversed layout: DevResExtGetControlData names come first and ResGetControlData
            // names second, matching the true flag.
            string[,] table ={
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
                             };

            DevResExtGetControlData output = new DevResExtGetControlData();
            CopyValue CopyValue = new CopyValue();
            // The local variable shares its type's name; C# resolves CopyValue.CopyTo to the
            // instance created just above.
            CopyValue.CopyTo(true, table, input, output);

            return output;

        }
        #endregion
    }
}
