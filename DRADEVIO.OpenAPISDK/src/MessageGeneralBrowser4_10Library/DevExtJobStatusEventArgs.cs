namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// デバイスから受信したジョブ状態変化通知(カスタム)イベントデータ
    /// </summary>
    public class DevExtJobStatusEventArgs : System.EventArgs
    {
        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// ジョブ状態変化通知(カスタム)(拡張通知)
        /// </summary>
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report = null;

    }
}
