/*
 * Maps a confirm-setting exchange. ToReqSdkIF passes the seven listed members of a
 * DevReqExtConfirmSetting toward a new ReqConfirmSetting, and ToResMessage carries only Result
 * from a ResConfirmSetting into a new DevResExtConfirmSetting. Both static methods build a
 * name-pair table and a fresh CopyValue on each call and return the output object they created, so
 * nothing is shared between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter()
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {

            ReqConfirmSetting output = new ReqConfirmSetting();
            // Rows are source-first because the call passes false; to hand another member such as
            // a new JobTicket field to the SDK side, a row naming it on both types must be added
            // here.
            string[,] table ={
                {"DevReqExtConfirmSetting.ApplicationRegistration","ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation","ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode","ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket","ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session","ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User","ReqConfirmSetting.User"},
                {"DevReqExtConfirmSetting.CustomValue","ReqConfirmSetting.CustomValue"}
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
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {

            // A single row with the message type first, as the true flag expects; no other
            // ResConfirmSetting member is named in the table.
            string[,] table ={
                {"DevResExtConfirmSetting.Result","ResConfirmSetting.Result"}
                             };

            DevResExtConfirmSetting output = new DevResExtConfirmSetting();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true, table, input, output);

            return output;

        }
        #endregion
    }
}
