namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library
{
    /// <summary>
    /// ユーザー認証処理のリクエストに使用するデリゲートです。
    /// </summary>
    public delegate void AuthenticateEventHandler( object sender, DevExtAuthenticateEventArgs e );

    /// <summary>
    /// スクリーン履歴情報の消去を要求するエボントハンドラです。
    /// </summary>
    public delegate void CloseScreenEventHandler( object sender, DevExtCloseScreenEventArgs e );

    /// <summary>
    /// ジョブ確認要求処理のリクエストに使用するデリゲートです。
    /// </summary>
    public delegate void ConfirmStartJobEventHandler( object sender, DevExtConfirmStartJobEventArgs e );

    /// <summary>
    /// 機器への接続を行うイベントハンドラです。
    /// </summary>
    public delegate void ConnectEventHandler( object sender, DevExtConnectEventArgs e );

    /// <summary>
    /// 機器との接続の切断を行うイベントハンドラです。
    /// </summary>
    public delegate void DisconnectEventHandler( object sender, DevExtDisconnectEventArgs e );

    /// <summary>
    /// データ処理要求を行います。
    /// </summary>
    public delegate void GetDataEventHandler( object sender, DevExtGetDataEventArgs e );

    /// <summary>
    /// スクリーン取得処理のリクエストに使用するデリゲートです。
    /// </summary>
    public delegate void GetScreenEventHandler( object sender, DevExtGetScreenEventArgs e );

    /// <summary>
    /// 拡張アプリ側でイベントが発生した場合、イベント情報を機器へ通知するイベントハンドラです。
    /// </summary>
    public delegate void JobStatusEventHandler( object sender, DevExtJobStatusEventArgs e );

    /// <summary>
    /// スクリーン履歴情報の通知を行うイベントハンドラです。
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler( object sender, DevExtNotifyCloseScreenEventArgs e );

    /// <summary>
    /// 機能制限を行うイベントハンドラです。
    /// </summary>
    public delegate void NotifyFunctionLimitationEventHandler( object sender, DevExtNotifyFunctionLimitationEventArgs e );

    /// <summary>
    /// ジョブ実行要求を行います。
    /// </summary>
    public delegate void StartJobEventHandler( object sender, DevExtStartJobEventArgs e );
}
