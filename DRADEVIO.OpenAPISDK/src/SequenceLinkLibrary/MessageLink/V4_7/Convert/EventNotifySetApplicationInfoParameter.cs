/*
 * Converts NotifySetApplicationInfo messages between the two libraries. ToReqSdkIF copies a
 * MessageLink4_7 device request into the SequenceLinkLibrary request, and ToResMessage copies the
 * SequenceLinkLibrary response into the MessageLink4_7 response. Both use CopyValue.CopyTo with
 * tables whose column 0 holds the message-side paths.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonNS;
using ReqSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using ResMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtNotifySetApplicationInfoNS;
using ReqMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS;
using ResSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Event引数変換クラス
    /// </summary>
    internal class EventNotifySetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifySetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// 要求通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink請求通知データ（アプリケーション→エージェント）</returns>
        public static ReqSdk.ReqNotifySetApplicationInfo ToReqSdkIF(ReqMsg.DevReqExtNotifySetApplicationInfo input)
        {
            // Six request properties are copied under identical names; FileStream is handled
            // separately after the copy.
            string[,] sTable = {
                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration","ReqNotifySetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifySetApplicationInfo.DeviceInformation","ReqNotifySetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifySetApplicationInfo.User","ReqNotifySetApplicationInfo.User"},
                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest","ReqNotifySetApplicationInfo.SetOperationRequest"},
                {"DevReqExtNotifySetApplicationInfo.FileName","ReqNotifySetApplicationInfo.FileName"},
                {"DevReqExtNotifySetApplicationInfo.theSignedForm","ReqNotifySetApplicationInfo.theSignedForm"}
            };
            ReqSdk.ReqNotifySetApplicationInfo output = new ReqSdk.ReqNotifySetApplicationInfo();
            // false reads the device request along column 0 and writes the SDK request along
            // column 1.
            new CopyValue().CopyTo(false, sTable, input, output);
            // The same stream object is shared, and only when it is set, so a null input stream
            // leaves the output's default.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }

        /// <summary>
        /// 応答通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink請求通知データ（アプリケーション→エージェント）</returns>
        public static ResMsg.DevResExtNotifySetApplicationInfo ToResMessage(ResSdk.ResNotifySetApplicationInfo input)
        {
            // Only Result is returned in the response.
            string[,] sTable = {
                {"DevResExtNotifySetApplicationInfo.Result","ResNotifySetApplicationInfo.Result"}
            };
            ResMsg.DevResExtNotifySetApplicationInfo output = new ResMsg.DevResExtNotifySetApplicationInfo();
            // true reads the SDK response along column 1 and writes the message along column 0.
            new CopyValue().CopyTo(true, sTable, input, output);
            return output;
    }
    }
}
