using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 画面クローズ要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 画面クローズ要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        /// <summary>
        /// 画面クローズ要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
        #endregion Field
    }
}
