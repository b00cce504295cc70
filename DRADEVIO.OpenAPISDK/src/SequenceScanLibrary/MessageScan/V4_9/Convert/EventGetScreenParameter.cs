/*
 * Converts the get-screen exchange using types from two libraries. The request side produces a
 * ReqGetScreen from SequenceGeneralBrowserLibrary, while the response side reads a ResGetScreen
 * from the scan library's own IF namespace. ToReqSdkIF maps six members, including EventInfo and
 * Langcode. ToResMessage maps Result, Screen, PreCheck and LoginFromAuthDevice into a new
 * DevResExtGetScreen. Both methods are static and pass their name-pair table to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {

        }
        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            ReqGetScreen output = new ReqGetScreen();
            // The string prefix reads ReqGetScreen whichever namespace the type comes from.
            // Pointing the using at another ReqGetScreen therefore leaves these rows valid only if
            // its member names match.
            string[,] table ={
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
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
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Output-first rows for the true flag below; four members are listed, and any other
            // ResGetScreen member is left out of the table.
            string[,] table ={
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"},
                {"DevResExtGetScreen.LoginFromAuthDevice","ResGetScreen.LoginFromAuthDevice"}
                             };
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true, table, input, output);

            return output;

        }
        #endregion
    }
}
