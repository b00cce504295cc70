using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary>
	/// DevExtNotifyCloseScreenイベントデータクラス
	/// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// [メンバ変数] IP アドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// [メンバ変数] イベント情報
        /// </summary>
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;

    }
}
