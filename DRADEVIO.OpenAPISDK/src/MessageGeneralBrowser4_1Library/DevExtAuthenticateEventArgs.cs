using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 認証要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 認証要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        /// <summary>
        /// 認証要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
        #endregion Field
    }
}
