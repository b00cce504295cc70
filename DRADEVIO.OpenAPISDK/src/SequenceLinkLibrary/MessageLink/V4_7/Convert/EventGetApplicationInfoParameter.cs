/*
 * Converts GetApplicationInfo messages between the two libraries. ToReqSdkIF copies a
 * MessageLink4_7 device request into a SequenceLinkLibrary request, and ToResMessage copies a
 * SequenceLinkLibrary response into the MessageLink4_7 response type. Each method builds a table
 * with the message-side path in column 0 and the SDK-side path in column 1, then lets
 * CopyValue.CopyTo convert row by row.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonNS;
using ReqSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using ResMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS;
using ReqMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS;
using ResSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Event引数変換クラス
    /// </summary>
    internal class EventGetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// 要求通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink請求通知データ（アプリケーション→エージェント）</returns>
        public static ReqSdk.ReqGetApplicationInfo ToReqSdkIF(ReqMsg.DevReqExtGetApplicationInfo input)
        {
            // Only these three properties are copied; anything else on the output keeps its
            // constructed value.
            string[,] sTable = {
                {"DevReqExtGetApplicationInfo.ApplicationRegistration","ReqGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtGetApplicationInfo.DeviceInformation","ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User","ReqGetApplicationInfo.User"}
            };
            ReqSdk.ReqGetApplicationInfo output = new ReqSdk.ReqGetApplicationInfo();
            // false makes CopyTo read the input along column 0 (the DevReqExt names) and write
            // along column 1.
            new CopyValue().CopyTo(false, sTable, input, output);
            return output;
        }


        /// <summary>
        /// 応答通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink請求通知データ（アプリケーション→エージェント）</returns>
        public static ResMsg.DevResExtGetApplicationInfo ToResMessage(ResSdk.ResGetApplicationInfo input)
        {
            string[,] sTable = {
                {"DevResExtGetApplicationInfo.Result","ResGetApplicationInfo.Result"},
                {"DevResExtGetApplicationInfo.FileName","ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm","ResGetApplicationInfo.theSignedForm"}
            };
            ResMsg.DevResExtGetApplicationInfo output = new ResMsg.DevResExtGetApplicationInfo();
            // true reverses the columns, reading the SDK response along column 1 and writing the
            // message along column 0.
            new CopyValue().CopyTo(true, sTable, input, output);
            // FileStream is not in the table, so the same stream object is handed over directly,
            // and only when it is set; a null input stream leaves the output's default.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }
    }
}
