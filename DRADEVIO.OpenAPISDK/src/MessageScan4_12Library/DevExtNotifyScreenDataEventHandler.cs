using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 中断情報更新イベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">中断情報更新要求完了時のイベントデータ</param>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);
}
