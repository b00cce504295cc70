namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// デバイスから受信したジョブ開始要求(カスタム)イベントデータ
    /// </summary>
    public class DevExtStartJobEventArgs : System.EventArgs
    {
        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// ジョブ開始要求(カスタム)(拡張通知)
        /// </summary>
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request = null;
        /// <summary>
        /// ジョブ開始要求(カスタム)(拡張通知・拡張通知応答)
        /// </summary>
        public IF.DevResExtStartJobNS.DevResExtStartJob Response = null;

    }
}
