using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// ジョブ実行可否確認要求応答送信Event用Argument Class
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// ジョブ実行可否確認要求応答送信 受信データ
        /// </summary>
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        /// <summary>
        /// ジョブ実行可否確認要求応答送信 送信データ
        /// </summary>
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
        #endregion Field
    }
}
