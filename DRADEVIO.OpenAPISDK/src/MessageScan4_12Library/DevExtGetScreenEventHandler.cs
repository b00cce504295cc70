using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 中断情報描画要求完了時のイベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">中断情報描画要求完了時のイベントデータ</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
