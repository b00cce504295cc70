using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// DevExtNotifyCloseScreenの受信時に発生する処理のイベント引数クラス。
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレスまたはホスト名。入力時にIPアドレスを指定して利用する場合は、本プロパティに事前に値を入力する必要がある。
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// 受信したレポート情報（DevRptExtNotifyCloseScreen）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }
}
