using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 画面取得要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 画面取得要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        /// <summary>
        /// 画面取得要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
        #endregion Field
    }
}
