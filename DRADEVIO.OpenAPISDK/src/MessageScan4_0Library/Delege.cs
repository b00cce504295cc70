using System;


namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library
{
    /// <summary>1：ExtConnetサーバーへ接続時のイベント</summary>
    public delegate void ConnectEventHandler(Object sender, DevExtConnectEventArgs e);

    /// <summary>2：ExtDisconnetサーバーへ接続解除時のイベント</summary>
    public delegate void DisconnectEventHandler(Object sender, DevExtDisconnectEventArgs e);

    /// <summary>3：ExtAuthenticationユーザー認証イベント</summary>
    public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);

    /// <summary>5：ExtConfirmSettingパラメーター受信時のイベント</summary>
    public delegate void ConfirmSettingEventHandler(Object sender, DevExtConfirmSettingEventArgs e);

    /// <summary>15：ExtScreenリプレイス画面の設定を求めるイベント</summary>
    public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);

    /// <summary>25：ExNotifyScreenDataリプレイス画面に表示するキー情報が更新されたことをClientに通知</summary>
    public delegate void NotifyScreenDataEventHandler(Object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>26：ExNotifyCloseScreenServerから終了通知を受けた時に発行</summary>
    public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>27：ExnGetApplicationConfigurationServerから利用設定要求を受けた時に発行</summary>
    public delegate void GetApplicationConfigurationEventHandler(Object sender, DevExtGetApplicationConfigurationEventArgs e);

    /// <summary>28：ExnNotifyJobStatusServerからジョブ終了通知を受けた時に発行</summary>
    public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);

    /// <summary>4：ExtGetControlData設定ファイル要求時のイベント</summary>
    public delegate void GetControlDataEventHandler(Object sender, DevExtGetControlDataEventArgs e);

	/// <summary>29：ExtGetDataEventHandler設定データ取得要求時のイベント</summary>
	public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
