/*
 * Converts a SequenceLinkLibrary SetApplicationInfo request into the MessageLink4_7
 * AppReqExtSetApplicationInfo message. It maps five properties with CopyValue.CopyTo and then
 * hands over the file stream. The private constructor leaves ToReqMessage as the only way in.
 */
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// SetApplicationInfo変換クラス
    /// </summary>
    internal class SetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// 要求通知変換
        /// </summary>
        /// <param name="input">設定要求（アプリケーション→エージェント）</param>
        /// <returns>MessageLink請求通知データ（エージェント→アプリケーション）</returns>
        public static ReqMsg.AppReqExtSetApplicationInfo ToReqMessage(ReqSdk.ReqSetApplicationInfo input)
        {
            string[,] sTable = {
                {"AppReqExtSetApplicationInfo.ApplicationRegistration","ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User","ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest","ReqSetApplicationInfo.SetOperationRequest"},
                {"AppReqExtSetApplicationInfo.FileName","ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm","ReqSetApplicationInfo.theSignedForm"}
            };
            ReqMsg.AppReqExtSetApplicationInfo output = new ReqMsg.AppReqExtSetApplicationInfo();
            // true reads the SDK request along column 1 and writes the message along column 0,
            // whose first segment matches the output type name.
            new CopyValue().CopyTo(true, sTable, input, output);
            // Assigned unconditionally, unlike the event converters, so a null input stream also
            // clears the output's stream.
            output.FileStream=input.FileStream;
            return output;
        }
    }
}
