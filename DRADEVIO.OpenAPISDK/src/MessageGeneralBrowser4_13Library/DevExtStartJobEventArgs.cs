using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary>
	/// DevExtStartJobイベントデータクラス
	/// </summary>
    public class DevExtStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// [メンバ変数] IP アドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// [メンバ変数] イベント情報
        /// </summary>
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;

        /// <summary>
        /// [メンバ変数] 返答情報
        /// </summary>
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;

    }
}
