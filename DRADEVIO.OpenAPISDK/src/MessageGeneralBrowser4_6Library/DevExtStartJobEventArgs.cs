using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// DevExtStartJobの受信時に発生する処理のイベント引数クラス。
    /// </summary>
    public class DevExtStartJobEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレスまたはホスト名。入力時にIPアドレスを指定して利用する場合は、本プロパティに事前に値を入力する必要がある。
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// 受信したリクエスト情報（DevReqExtStartJob）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtStartJobNS.DevReqExtStartJob Request;

        /// <summary>
        /// 送信するレスポンス情報（DevResExtStartJob）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
}
