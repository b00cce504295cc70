namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// デバイスから受信した通知要求機能制限切替(カスタム)イベントデータ
    /// </summary>
    public class DevExtNotifyFunctionLimitationEventArgs : System.EventArgs
    {
        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 通知要求機能制限切替(カスタム)(拡張通知)
        /// </summary>
        public IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation Request = null;
        /// <summary>
        /// 通知要求機能制限切替(カスタム)(拡張通知・拡張通知応答)
        /// </summary>
        public IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation Response = null;

    }
}
