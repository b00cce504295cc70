using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// データ受信要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// データ受信要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        /// <summary>
        /// データ受信要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
        #endregion Field
    }
}
