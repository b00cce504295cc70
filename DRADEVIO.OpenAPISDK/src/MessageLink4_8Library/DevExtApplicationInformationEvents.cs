namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library
{
    /// <summary>
    /// 利用情報取得処理結果通知で使用するデリゲート
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">利用情報取得処理結果</param>
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);

    /// <summary>
    /// デバイス拡張機能利用情報取得要求イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">デバイス拡張機能利用情報取得要求</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);

    /// <summary>
    /// デバイス拡張機能利用情報設定要求イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">デバイス拡張機能利用情報設定要求</param>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);

    /// <summary>
    /// 利用情報設定処理完了通知で使用するデリゲート
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">利用情報設定処理結果</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
