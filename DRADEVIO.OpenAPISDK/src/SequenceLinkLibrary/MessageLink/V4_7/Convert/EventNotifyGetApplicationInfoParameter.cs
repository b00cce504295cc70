/*
 * Converts NotifyGetApplicationInfo messages between the two libraries. ToReqSdkIF copies a
 * MessageLink4_7 device request into the SequenceLinkLibrary request, and ToResMessage copies the
 * SequenceLinkLibrary response into the MessageLink4_7 response. Both rely on CopyValue.CopyTo
 * with a path table whose column 0 holds the message-side names.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonNS;
using ReqSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using ResMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS;
using ReqMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using ResSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Event引数変換クラス
    /// </summary>
    internal class EventNotifyGetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// 要求通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink請求通知データ（アプリケーション→エージェント）</returns>
        public static ReqSdk.ReqNotifyGetApplicationInfo ToReqSdkIF(ReqMsg.DevReqExtNotifyGetApplicationInfo input)
        {
            // Seven request properties are mapped one-to-one under the same property names; the
            // output type's simple name matches column 1, so every row applies.
            string[,] sTable = {
                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration","ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation","ReqNotifyGetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifyGetApplicationInfo.Session","ReqNotifyGetApplicationInfo.Session"},
                {"DevReqExtNotifyGetApplicationInfo.User","ReqNotifyGetApplicationInfo.User"},
                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo","ReqNotifyGetApplicationInfo.GetStateInfo"},
                {"DevReqExtNotifyGetApplicationInfo.FileName","ReqNotifyGetApplicationInfo.FileName"},
                {"DevReqExtNotifyGetApplicationInfo.theSignedForm","ReqNotifyGetApplicationInfo.theSignedForm"}
            };
            ReqSdk.ReqNotifyGetApplicationInfo output = new ReqSdk.ReqNotifyGetApplicationInfo();
            // false reads the device request along column 0 and writes the SDK request along
            // column 1.
            new CopyValue().CopyTo(false, sTable, input, output);
            // The stream is passed by reference outside the table, and only when present.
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
        public static ResMsg.DevResExtNotifyGetApplicationInfo ToResMessage(ResSdk.ResNotifyGetApplicationInfo input)
        {
            // The response carries back only Result, RequestInfo and User.
            string[,] sTable = {
                {"DevResExtNotifyGetApplicationInfo.Result","ResNotifyGetApplicationInfo.Result"},
                {"DevResExtNotifyGetApplicationInfo.RequestInfo","ResNotifyGetApplicationInfo.RequestInfo"},
                {"DevResExtNotifyGetApplicationInfo.User","ResNotifyGetApplicationInfo.User"}
            };
            ResMsg.DevResExtNotifyGetApplicationInfo output = new ResMsg.DevResExtNotifyGetApplicationInfo();
            // true reads the SDK response along column 1 and writes the message along column 0.
            new CopyValue().CopyTo(true, sTable, input, output);
            return output;
    }
    }
}
