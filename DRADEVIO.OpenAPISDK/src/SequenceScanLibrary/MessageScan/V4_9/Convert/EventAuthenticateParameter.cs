/*
 * Converts authentication traffic in both directions. ToReqSdkIF maps an incoming
 * DevReqExtAuthenticate into the SDK's ReqAuthenticate, and ToResMessage maps the SDK's
 * ResAuthenticate answer back into a DevResExtAuthenticate message. Both methods are static and
 * stateless, and each describes its mapping as a two-column table of "Type.Member" strings. That
 * table is passed to CopyValue.CopyTo together with the input and a newly created output. The flag
 * and the column order differ between the two directions, so the two tables are not
 * interchangeable.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {

        }

        #region SDK I/F

        /// <summary>
        ///  SDK引数格納情報をReqSDK引数定義に格納する
        /// </summary>
        /// <param name="input">SDK引数</param>
        /// <returns>SDK引数定義</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {

            ReqAuthenticate output = new ReqAuthenticate();
            // Eleven rows, each pairing a DevReqExtAuthenticate member in the first column with
            // the same-named ReqAuthenticate member; this table is the only place that says which
            // members take part.
            string[,] table ={
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.ExtUserAttributeInfo","ReqAuthenticate.ExtUserAttributeInfo"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType"}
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
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Here the first column names the output type DevResExtAuthenticate and the second the
            // input ResAuthenticate, the reverse of the request table, matching the true flag
            // passed below.
            string[,] table ={
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"}
                             };

            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true,table,input,output);
            return output;

        }
        #endregion
    }

}
