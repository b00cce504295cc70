using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtNotifyFunctionLimitationNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 機能制限通知受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void NotifyFunctionLimitationEventHandler(Object sender, DevExtNotifyFunctionLimitationEventArgs e);
}
