using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// DevExtCloseScreenの受信時に発生する処理のイベント引数クラス。
    /// </summary>
    public class DevExtCloseScreenEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレスまたはホスト名。入力時にIPアドレスを指定して利用する場合は、本プロパティに事前に値を入力する必要がある。
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// 受信したリクエスト情報（DevReqExtCloseScreen）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;

        /// <summary>
        /// 送信するレスポンス情報（DevResExtCloseScreen）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }
}
