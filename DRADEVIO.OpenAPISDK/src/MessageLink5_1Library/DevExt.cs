namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    /// <summary>
    /// アプリ情報取得要求受信時のイベントハンドラの型宣言。
    /// </summary>
    /// <param name="sender">イベントの発行者</param>
    /// <param name="e">アプリ情報取得要求通知イベント引数</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);

    /// <summary>
    /// アプリ情報設定完了通知受信時のイベントハンドラの型宣言。
    /// </summary>
    /// <param name="sender">イベント発行元</param>
    /// <param name="e">アプリ情報設定完了通知イベント引数</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);

    /// <summary>
    /// アプリ情報取得要求通知受信時のイベントハンドラの型宣言。
    /// </summary>
    /// <param name="sender">イベントの発行者</param>
    /// <param name="e">アプリ情報取得要求通知イベント引数</param>
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);

    /// <summary>
    /// アプリ情報設定要求通知受信時のイベントハンドラの型宣言。
    /// </summary>
    /// <param name="sender">イベント発行元</param>
    /// <param name="e">アプリ情報設定要求通知イベント引数</param>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);

}
