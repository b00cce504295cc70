using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// ジョブ実行要求受信Event用Argument Class
    /// </summary>
    public class DevExtStartJobEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// ジョブ実行要求受信 受信データ
        /// </summary>
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        /// <summary>
        /// ジョブ実行要求受信 返信データ
        /// </summary>
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
        #endregion Field
    }
}
