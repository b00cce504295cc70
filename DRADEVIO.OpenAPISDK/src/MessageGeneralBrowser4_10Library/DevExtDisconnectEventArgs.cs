namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// デバイスから受信した切断通知イベントデータ
    /// </summary>
    public class DevExtDisconnectEventArgs : System.EventArgs
    {
        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 切断通知(拡張通知)
        /// </summary>
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report = null;

    }
}
