using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 本体実行終了通知受信Event用Argument Class
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 本体実行終了通知受信 受信データ
        /// </summary>
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
        #endregion Field
    }
}
