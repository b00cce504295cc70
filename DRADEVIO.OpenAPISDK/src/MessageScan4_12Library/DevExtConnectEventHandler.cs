using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 接続要求完了イベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">接続要求完了時のイベントデータ</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
