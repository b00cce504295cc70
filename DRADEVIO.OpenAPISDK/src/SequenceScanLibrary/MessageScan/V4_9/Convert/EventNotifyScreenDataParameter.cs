/*
 * Converts the notify-screen-data exchange. ToReqSdkIF maps six members, including Screen and
 * ControlValueList, from DevReqExtNotifyScreenData into a new ReqNotifyScreenData. ToResMessage
 * maps Result alone from ResNotifyScreenData into a new DevResExtNotifyScreenData. Both static
 * methods build a name-pair table and a fresh CopyValue per call.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private, unlike the other converters here, so the class cannot be created from outside
        /// and is used only through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {

        }

         #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            ReqNotifyScreenData output = new ReqNotifyScreenData();
            // Source-first rows matching the false flag; the compiler does not check these strings
            // against either type.
            string[,] table ={
                {"DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session","ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User","ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"}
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
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {

            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            // One output-first row; the true flag on the call below goes with this column order.
            string[,] table ={
                {"DevResExtNotifyScreenData.Result","ResNotifyScreenData.Result"}
                             };
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true, table, input, output);
            return output;
        }
        #endregion

    }
}
