using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 画面制御終了通知受信Event用Argument Class
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 画面制御終了通知受信 受信データ
        /// </summary>
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
        #endregion Field
    }
}
