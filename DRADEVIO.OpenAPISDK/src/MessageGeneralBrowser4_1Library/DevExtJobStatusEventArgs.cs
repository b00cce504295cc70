using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// ジョブ実行状態通知受信Event用Argument Class
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        #region Field

        /// <summary>
        /// 機器のアドレス
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// ジョブ実行状態通知受信 受信データ
        /// </summary>
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
        #endregion Field
    }
}
