using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary>
	/// DevExtNotifyFunctionLimitationイベントデータクラス
	/// </summary>
    public class DevExtNotifyFunctionLimitationEventArgs : EventArgs
    {
        /// <summary>
        /// [メンバ変数] IP アドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// [メンバ変数] イベント情報
        /// </summary>
        public IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation Request;

        /// <summary>
        /// [メンバ変数] 返答情報
        /// </summary>
        public IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation Response;

    }
}
