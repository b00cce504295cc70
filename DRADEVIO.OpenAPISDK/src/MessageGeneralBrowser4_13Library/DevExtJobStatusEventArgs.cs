using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary>
	/// DevExtJobStatusイベントデータクラス
	/// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        /// <summary>
        /// [メンバ変数] IP アドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// [メンバ変数] イベント情報
        /// </summary>
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;

    }
}
