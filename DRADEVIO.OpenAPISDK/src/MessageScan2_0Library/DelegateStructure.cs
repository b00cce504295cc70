/*
 * Declares the event signatures for authentication, setting confirmation, connect and disconnect,
 * fetching application configuration, control data, data and screens, and job status. Each takes
 * the raising object and its own event-args type. A second namespace holds a flag set of SSL and
 * TLS protocol types.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan2_0Library
{
    /// <summary>
    /// 認証開始イベントハンドラ
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// 設定変更確認イベントハンドラ
    /// </summary>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);

    /// <summary>
    /// 機器情報接続イベント
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// 機器切断イベント
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// アプリケーション情報取得開始イベント
    /// </summary>
    public delegate void GetApplicationConfigurationEventHandler(object sender,DevExtGetApplicationConfigurationEventArgs e);

    /// <summary>
    /// 操作画面表示情報取得開始イベント
    /// </summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    /// データ取得開始イベント
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// 操作画面表示情報取得イベントハンドラ
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// ジョブ実行完了
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
namespace DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコル種別列挙型
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Each member is a distinct power of two, so several protocols fit in one value via
        /// bitwise OR; for example Tls11 | Tls12 gives 12, which Flags prints as "Tls11, Tls12".
        /// </summary>
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        /// <summary>
        /// Tls12 is the highest bit, so a value with every member set equals 15.
        /// </summary>
        Tls12 = 8
    }
}
