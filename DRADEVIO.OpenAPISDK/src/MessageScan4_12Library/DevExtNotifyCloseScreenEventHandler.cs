using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 中断情報閉じるイベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">中断情報閉じる要求完了時のイベントデータ</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
