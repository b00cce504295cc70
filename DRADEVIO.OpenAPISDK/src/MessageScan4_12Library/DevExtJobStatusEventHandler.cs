using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    ///経過通知成功時のハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">経過通知情報要求完了時のイベントデータ</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
