using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// DevExtGetDataの受信時に発生する処理のイベント引数クラス。
    /// </summary>
    public class DevExtGetDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレスまたはホスト名。入力時にIPアドレスを指定して利用する場合は、本プロパティに事前に値を入力する必要がある。
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// 受信したリクエスト情報（DevReqExtGetData）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData Request;

        /// <summary>
        /// 送信するレスポンス情報（DevResExtGetData）。
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS.DevResExtGetData Response;
    }
}
