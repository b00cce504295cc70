/*
 * Converts a MessageLink4_7 NotifyCompleteSetApplicationInfo device report into the
 * SequenceLinkLibrary report type. ToRptSdkIF lists three property paths, message side in column
 * 0, and calls CopyValue.CopyTo with false to copy each from input to output.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonNS;
using ReqSdk  = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using ReqMsg  = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Event引数変換クラス
    /// </summary>
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// 報告通知変換
        /// </summary>
        /// <param name="input">請求通知（エージェント→アプリケーション）</param>
        /// <returns>MessageLink報告通知データ（アプリケーション→エージェント）</returns>
        public static ReqSdk.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(ReqMsg.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            string[,] sTable = {
                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration","RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation","RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo","RptNotifyCompleteSetApplicationInfo.GetStateInfo"}
            };
            ReqSdk.RptNotifyCompleteSetApplicationInfo output = new ReqSdk.RptNotifyCompleteSetApplicationInfo();
            // Properties outside the table, and rows whose source value is null, keep the output's
            // constructed values.
            new CopyValue().CopyTo(false, sTable, input, output);
            return output;
    }
    }
}
