using DRADEVIO.OpenAPISDK.MessageScan4_10Library;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library
{
    /// <summary>
    /// アプリケーションの接続を要求する時に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// アプリケーションの切断を要求する時に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// Jobの状態変化を通達するときに発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// 認証を要求する時に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// 機器にバージョンに差異(引数の不足等）がある場合に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);

    /// <summary>
    /// 画面更新を通知するときに発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>
    /// 画面終了を通知するときに発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// 情報端末からデータ取得要求を受けた時に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// 操作画面情報の取得要求を受けた時に発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// 操作コントロールの情報の取得要求を受けたときに発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    /// アプリケーションコンフィグレーションを取得するときに発生するイベントを処理するメソッドを表します。
    /// </summary>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
}
