/*
 * Converts the get-data exchange, the widest mapping in this group. ToReqSdkIF pairs eight members
 * of DevReqExtGetData, such as Screen, ControlValueList and ObtainCondition, with a new
 * ReqGetData. ToResMessage pairs ten members of ResGetData, from Result through State, with a new
 * DevResExtGetData. In each case the table, the input and the new output go to CopyValue.CopyTo
 * and the output is returned; neither method checks its input before that call.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter() 
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            ReqGetData output = new ReqGetData();

            // Eight source-first rows; every member keeps the same name on both sides, so a
            // property renamed on either type must be changed by hand in the matching string.
            string[,] table ={
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
                             };


            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false,table,input,output);
            return output;
        }

        #endregion

        #region Message I/F

        /// <summary>
        ///  ResSDK返却用メッセージ定義を参照しMessage返却用パラメータに格納する
        /// </summary>
        /// <param name="input">SDK返却用メッセージ定義</param>
        /// <returns>Message返却用パラメータ</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Ten output-first rows covering the response content, such as CategoryList,
            // ControlList and DisplayControl. The column order is the reverse of the request table
            // and must stay that way while the true flag is passed.
            string[,] table ={
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.CategoryList","ResGetData.CategoryList"},
                {"DevResExtGetData.JobTicketData","ResGetData.JobTicketData"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"},
                {"DevResExtGetData.State","ResGetData.State"}
                             };

            DevResExtGetData output = new DevResExtGetData();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true,table,input,output);
            return output;
        }

        #endregion
    }

}
