using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// BOXを格納する際の機能条件を確認する処理を要求するイベントのイベントハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">設定要求時のイベントデータ</param>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);
}
