using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 本体実行可否確認要求受信Event用Argument Class
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 本体実行可否確認要求受信 受信データ
        /// </summary>
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        /// <summary>
        /// 本体実行可否確認要求受信 返信データ
        /// </summary>
        public IF.DevResExtConnectNS.DevResExtConnect Response;
        #endregion Field
    }
}
