using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 認証要求完了イベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">認証要求完了時のイベントデータ</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
