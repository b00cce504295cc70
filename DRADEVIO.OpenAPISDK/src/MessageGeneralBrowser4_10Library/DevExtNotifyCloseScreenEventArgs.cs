namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// デバイスから受信した画面閉じる通知(カスタム)イベントデータ
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : System.EventArgs
    {
        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 画面閉じる通知(カスタム)(拡張通知)
        /// </summary>
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report = null;

    }
}
