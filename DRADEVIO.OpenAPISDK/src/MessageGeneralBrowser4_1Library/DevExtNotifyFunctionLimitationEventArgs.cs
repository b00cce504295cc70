using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 本体制限要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtNotifyFunctionLimitationEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// 本体制限要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation Request;
        /// <summary>
        /// 本体制限要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation Response;
        #endregion Field
    }
}
