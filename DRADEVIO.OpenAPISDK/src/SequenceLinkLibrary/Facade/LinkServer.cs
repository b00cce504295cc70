/*
 * Turns the main control manager's application-info callbacks into four public events and manages
 * the listener lifecycle. The constructor builds receive, send, proxy and function-version
 * settings from SDKServicePointManager values and subscribes the four On… handlers to the
 * manager's events. StartService hands the log settings, communication settings and receive
 * function list to the manager before starting reception. StopService and Dispose stop it, and
 * Dispose also releases the manager. Each request handler either answers with a NACK when no
 * subscriber exists, or raises its public event and takes the subscriber's response; the
 * completion report has no response and throws instead.
 */
#region Using directives

using System;
using System.Net;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SPM = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;
using SslProtocolType = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// LinkServerクラスです。
	/// </summary>
	public class LinkServer : IOpenAPIServer, IDisposable
	{
		/// <summary>
		/// アプリケーションタイプ。
		/// </summary>
		private ApplicationType m_ApplicationType;
		/// <summary>
		/// 通信管理コントロール。
		/// </summary>
		protected MainControlManager m_MainControlManager;
		/// <summary>
		/// 通信設定情報。
		/// </summary>
		protected DeviceCommunicationSetting m_ListenSetting;
		/// <summary>
		/// 受信Function情報。
		/// </summary>
		protected ReceiveFunctionVersionList m_ListenFunctionVersions;
		/// <summary>
		/// ログ設定情報。
		/// </summary>
		private CommonLibrarySetting m_LogSetting;
		/// <summary>
		/// アプリケーションタイプ(リンク)
		/// </summary>
		private static readonly ApplicationType s_ApplicationType = ApplicationType.Application_Link;
		
		/// <summary>
		/// WebServiceAccessInfoRequestを受信した場合に発生します。
		/// </summary>
		public event WebServiceAccessInfoRequestEventHandler WebServiceAccessInfoRequest;

		/// <summary>
		/// WebServiceAccessInfoNotifyを受信した場合に発生します。
		/// </summary>
		public event WebServiceAccessInfoNotifyEventHandler WebServiceAccessInfoNotify;
		
		/// <summary>
		/// WebServiceAccessInfoStoreRequestを受信した場合に発生します。
		/// </summary>
		public event WebServiceAccessInfoStoreRequestEventHandler WebServiceAccessInfoStoreRequest;

		/// <summary>
		/// WebServiceAccessInfoStoreNotifyを受信した場合に発生します。
		/// </summary>
		public event WebServiceAccessInfoStoreNotifyEventHandler WebServiceAccessInfoStoreNotify;

		#region Event- WebServiceAccessInfoRequest生成イベントハンドラ実行

		/// <summary>
		/// GetApplicationInfoEventが発生した場合に実行されます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
		{
			// イベント未登録
			if (this.WebServiceAccessInfoRequest == null)
			{
				//event未登録時は以下のレスポンスを作成する
				e.Response = new IF.ResGetApplicationInfoNS.ResGetApplicationInfo();
				// With no subscriber the device still gets an answer: a fresh response whose
				// Result is a NACK built from this message and code "130", so Response is never
				// left unset.
				e.Response.Result = DevRequests.LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:GetApplicationInfo event", "130");
				return;
			}

			// 送信データ作成
			WebServiceAccessInfoRequestEventArgs resEvent = new WebServiceAccessInfoRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);

			// イベントを起動
			this.WebServiceAccessInfoRequest(this, resEvent);

			// 利用者が新しく作ったクラスの場合
			if (resEvent.Response.BaseObject != null)
			{
				// A subscriber-supplied BaseObject is sent unchanged, so the typed-field
				// conversion and the signed-form step below are both skipped for it.
				e.Response = resEvent.Response.BaseObject;
				return;
			}

			// 利用者が作ったクラスをベースのクラスに入れる
			e.Response = resEvent.Response.ToResGetApplicationInfo();

			//署名データを作成して送信する
			if (e.Response.Result != null && e.Response.Result.ResultInfo == "1")
				e.Response.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
			// Reached only for converted responses. theSignedForm was attached above only when
			// Result is non-null and ResultInfo is "1", built from the manager's AddressInfo IP,
			// and any other result goes out without it.
			return;
		}
		/// <summary>
		/// NotifyGetApplicationInfoが発生した場合に実行されます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
		{
			// イベント未登録
			if (this.WebServiceAccessInfoNotify == null)
			{
				//event未登録時は以下のレスポンスを作成する
				e.Response = new IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo();
				// Same fallback as GetApplicationInfo: a fresh response carrying a NACK with code
				// "130".
				e.Response.Result = DevRequests.LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyGetApplicationInfo event", "130");
				return;
			}

			// 送信データ作成
			WebServiceAccessInfoNotifyEventArgs resEvent = new WebServiceAccessInfoNotifyEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);

			// イベントを起動
			this.WebServiceAccessInfoNotify(this, resEvent);

			// 利用者が新しく作ったクラスの場合
			if (resEvent.Response.BaseObject != null)
			{
				// A BaseObject from the subscriber replaces the whole response. Unlike
				// GetApplicationInfo, no signed form is added on either path of this handler.
				e.Response = resEvent.Response.BaseObject;
				return;
			}

			// 利用者が作ったクラスをベースのクラスに入れる
			e.Response = resEvent.Response.ToResNotifyGetApplicationInfo();
			return;
		}
		/// <summary>
		/// NotifySetApplicationInfoが発生した場合に実行されます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
		{
			// イベント未登録
			if (this.WebServiceAccessInfoStoreRequest == null)
			{
				//event未登録時は以下のレスポンスを作成する
				e.Response = new IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo();
				// This handler checks WebServiceAccessInfoStoreRequest, not a notify event; with
				// no subscriber it answers with the "130" NACK.
				e.Response.Result = DevRequests.LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifySetApplicationInfo event", "130");
				return;
			}


			// 送信データ作成
			WebServiceAccessInfoStoreRequestEventArgs resEvent = new WebServiceAccessInfoStoreRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);

			// イベントを起動
			this.WebServiceAccessInfoStoreRequest(this, resEvent);

			// 利用者が新しく作ったクラスの場合
			if (resEvent.Response.BaseObject != null)
			{
				// When BaseObject is set, the subscriber's typed response fields are ignored.
				e.Response = resEvent.Response.BaseObject;
				return;
			}

			// 利用者が作ったクラスをベースのクラスに入れる
			e.Response = resEvent.Response.ToResNotifySetApplicationInfo();
			return;
		}
		#endregion

		#region Event- WebServiceAccessInfoStoreNotify レポート受信イベントハンドラ実行

		/// <summary>
		/// NotifyCompleteSetApplicationInfoが発生した場合に実行されます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void OnEventNotifyCompleSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
		{
			// A report carries no response to fill, so a missing subscriber surfaces as an
			// SDKLibraryException. Its message is the Description of the same "130" NACK that the
			// request handlers send.
			if (this.WebServiceAccessInfoStoreNotify == null)
			{
				//event未登録時は例外発生
				throw new SDKLibraryException(DevRequests.LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyCompleSetApplicationInfo event", "130").ErrorInfo.Description);
			}

			// 送信データ作成
			WebServiceAccessInfoStoreNotifyEventArgs reqEvent = new WebServiceAccessInfoStoreNotifyEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report);

			// イベントを起動
			this.WebServiceAccessInfoStoreNotify(this, reqEvent);
		}
		#endregion
		
		#region IOpenAPIServer メンバー

		#region - 初期化系メソッド -

		/// <summary>
		/// LinkServerクラスの新しいインスタンスを初期化します
		/// ※IPアドレスを設定しない場合は「_@_ANY_DEVICE_@_」を設定する。
		/// </summary>
		public LinkServer()
			:
			this("_@_ANY_DEVICE_@_", s_ApplicationType)
		{ }

		/// <summary>
		/// LinkServerクラスの新しいインスタンスを初期化します。
		///	</summary>
		///	<param name="ipAddress">IPアドレス</param>
		/// <exception cref="SDKLibraryException">引数が無効な場合</exception>
		/// <exception cref="ManagerException">インスタンス初期化に失敗した場合</exception>
		/// <exception cref="WarpException">インスタンス初期化に失敗した場合</exception>
		public LinkServer(string ipAddress)
			:
			this(ipAddress, s_ApplicationType)
		{ }

		/// <summary>
		/// LinkServerクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		/// <param name="applicationType"></param>
		/// <exception cref="SDKLibraryException">引数が無効な場合</exception>
		/// <exception cref="ManagerException">インスタンス初期化に失敗した場合</exception>
		/// <exception cref="WarpException">インスタンス初期化に失敗した場合</exception>
		public LinkServer(string ipAddress, ApplicationType applicationType)
		{
			//アプリタイプ設定
			this.m_ApplicationType = applicationType;

			// MainControl生成
			this.m_MainControlManager = new MainControlManager(ipAddress);

			//ログ設定
			this.m_LogSetting = new CommonLibrarySetting();
			// Only LogInfo is created here. Its level, folder and size are filled from SPM.Log in
			// StartService, so log changes made to SPM before starting are picked up.
			this.m_LogSetting.LogInfo = new LogInfo();

			//受信設定
			this.m_ListenSetting = new DeviceCommunicationSetting();
			this.m_ListenSetting.ReceiveSetting = new ReceiveSetting();
			// Receive settings are copied from SPM.Server once, at construction, so later changes
			// to SPM.Server do not reach this instance. The Port, Ssl and other receive properties
			// below edit these copied values directly.
			this.m_ListenSetting.ReceiveSetting.Port = SPM.Server.Port;
			this.m_ListenSetting.ReceiveSetting.Ssl = SPM.Server.Ssl;
			this.m_ListenSetting.ReceiveSetting.Timeout = SPM.Server.ReceiveTimeout;
			this.m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SPM.Server.KeepAliveTimeout;
			this.m_ListenSetting.ReceiveSetting.CertificateFilePath = SPM.Server.CertificateFilePath;
			this.m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SPM.Server.ClientCertificateRequired;
			this.m_ListenSetting.ReceiveSetting.UseProxy = SPM.Server.UseProxy;
			// Plain numeric cast between the SDK-wide SslProtocolType and this library's
			// SslProtocolType, so it holds only while both enums define the same underlying
			// values.
			this.m_ListenSetting.ReceiveSetting.SslProtocolType = (SslProtocolType)SPM.Server.SslProtocolType;

			//Function情報設定
			this.m_ListenSetting.FunctionVersionSetting = new FunctionVersionSetting();

			//送信設定
			this.m_ListenSetting.SendSetting = new SendSetting();
			this.m_ListenSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
			this.m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SPM.OpenAPIAuthentication.LoginName;
			this.m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SPM.OpenAPIAuthentication.Password;
			this.m_ListenSetting.SendSetting.Port = SPM.Client.Port;
			this.m_ListenSetting.SendSetting.Ssl = SPM.Client.Ssl;
			this.m_ListenSetting.SendSetting.Timeout = SPM.Client.RequestTimeout;
			this.m_ListenSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
			this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
			// Major and Minor are stored as text via ToString; for example, a numeric Major of 1
			// becomes "1".
			this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SPM.OpenAPIVersion.Major.ToString();
			this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SPM.OpenAPIVersion.Minor.ToString();

			//プロキシ設定
			this.m_ListenSetting.SendSetting.ProxySetting = new ProxySetting();
			// ProxyAddress is set only when SPM.Client.ProxyUri exists, and it uses the
			// AbsoluteUri form.
			if (SPM.Client.ProxyUri != null)
				this.m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SPM.Client.ProxyUri.AbsoluteUri;
			// Credentials are copied only when an address was set and SPM supplies credentials;
			// otherwise ProxySetting keeps what its constructor gave it.
			if (this.m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null)
			{
				if (SPM.Client.ProxyCredentials != null)
				{
					this.m_ListenSetting.SendSetting.ProxySetting.Credentials = SPM.Client.ProxyCredentials;
				}
			}

			//受信Function情報設定(顧客使用ファンクションリスト)
			this.m_ListenFunctionVersions = new ReceiveFunctionVersionList();
			// Enum.GetValues yields every EnumVersion sorted by underlying value, and Undefine is
			// skipped.
			foreach (FunctionVersionManager.EnumVersion ver in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
			{
				if (FunctionVersionManager.EnumVersion.Undefine == ver) continue;

				FunctionVersion tmpFunctionVersion = FunctionVersionManager.ToFunctionVersion(ver);
				// A version matches when its ApplicationType string equals this server's type as
				// integer text. For example, a type whose value is 7 matches only versions whose
				// ApplicationType is "7".
				if (tmpFunctionVersion.ApplicationType == ((int)this.m_ApplicationType).ToString())
				{
					// Overwritten on each match, so FunctionVersionSetting ends with the last
					// matching version in enum order. With no match it stays as the freshly
					// constructed FunctionVersionSetting left it.
					this.m_ListenSetting.FunctionVersionSetting.FunctionVersion = tmpFunctionVersion;

					// The receive list gets a Clone() of every match rather than the instance
					// stored in FunctionVersionSetting.
					this.m_ListenFunctionVersions.Add(tmpFunctionVersion.Clone());
				}
			}

			//イベントハンドラ設定
			this.m_MainControlManager.EventGetApplicationInfo += new GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
			// Subscribing here lets the manager call these handlers once reception starts. A
			// public event left without a subscriber yields the NACK or exception paths above.
			this.m_MainControlManager.EventNotifyGetApplicationInfo += new NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);

			this.m_MainControlManager.EventNotifySetApplicationInfo += new NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
			// The completion report is wired to the handler that throws when
			// WebServiceAccessInfoStoreNotify has no subscriber.
			this.m_MainControlManager.EventNotifyCompleteSetApplicationInfo += new NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleSetApplicationInfo);

		}
		#endregion

		#region - サービス管理 -
		/// <summary>
		/// 受信処理開始要求（Server使用時のみ）
		/// インスタンスのプロパティ設定後、呼び出して下さい
		/// </summary>
		/// <exception cref="WarpException">要求に失敗した場合</exception>
		/// <exception cref="ManagerException">要求に失敗した場合</exception>
		public void StartService()
		{
			//通信開始
			//ログ設定
			this.m_LogSetting.LogInfo.OutputType = (int)SPM.Log.LogLevel;
			// Log settings are read from SPM.Log at each start, not at construction; the log level
			// is stored as its integer value.
			this.m_LogSetting.LogInfo.OutputFolder = SPM.Log.OutputDirectory;
			this.m_LogSetting.LogInfo.MaxSize = SPM.Log.MaxFileSize;
			// Settings are handed over before reception starts, so the property values set on this
			// instance before this call are the ones the manager receives.
			this.m_MainControlManager.InitCommonLibrarySetting(this.m_LogSetting);
			this.m_MainControlManager.InitDeviceCommunicationSetting(this.m_ListenSetting, this.m_ListenFunctionVersions);
			this.m_MainControlManager.StartReceiveEventControl();
		}

		/// <summary>
		/// 受信処理終了要求（Server使用時のみ）
		/// この処理を呼び出すと、すべてのイベント受信が停止します
		///	再度、受信を行う場合はStartServiceメソッドを使用して下さい
		/// </summary>
		/// <exception cref="WarpException">要求に失敗した場合</exception>
		/// <exception cref="ManagerException">要求に失敗した場合</exception>
		public void StopService()
		{
			this.m_MainControlManager.StopReceiveEventControl();
		}

		/// <summary>
		/// ファイナライズ処理
		/// 停止処理と、Mainコントロールインスタンスの解放を呼び出す
		/// </summary>
		/// <exception cref="WarpException">停止に失敗した場合</exception>
		/// <exception cref="ManagerException">停止に失敗した場合</exception>
		public void Dispose()
		{
			// Stopping runs before the manager is disposed. If StopService throws, the Dispose and
			// null assignment below are skipped.
			this.StopService();
			this.m_MainControlManager.Dispose();
			// After this, IsStarted, StartService, StopService and a second Dispose would all
			// dereference null, so the instance must not be reused.
			this.m_MainControlManager = null;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// アプリケーションタイプを取得
		/// </summary>
		public ApplicationType ApplicationType
		{
			get { return m_ApplicationType; }
		}

		/// <summary>
		/// 受信先ポート番号
		/// </summary>
		public int Port
		{
			// Port and the other receive properties below read and write
			// m_ListenSetting.ReceiveSetting directly, overriding the SPM.Server values copied in
			// the constructor. Set them before StartService so that InitDeviceCommunicationSetting
			// receives them.
			get { return this.m_ListenSetting.ReceiveSetting.Port; }
			set { this.m_ListenSetting.ReceiveSetting.Port = value; }
		}

		/// <summary>
		/// SSL接続フラグ
		/// </summary>
		public bool Ssl
		{
			get { return this.m_ListenSetting.ReceiveSetting.Ssl; }
			set { this.m_ListenSetting.ReceiveSetting.Ssl = value; }
		}

		/// <summary>
		/// サーバ証明書（受信)
		/// </summary>
		public string CertificateFilePath
		{
			get { return this.m_ListenSetting.ReceiveSetting.CertificateFilePath; }
			set { this.m_ListenSetting.ReceiveSetting.CertificateFilePath = value; }
		}

		/// <summary>
		/// クライアント証明書書必須フラグ(受信)
		/// </summary>
		public bool ClientCertificateRequired
		{
			get { return this.m_ListenSetting.ReceiveSetting.ClientCertificateRequired; }
			set { this.m_ListenSetting.ReceiveSetting.ClientCertificateRequired = value; }
		}
		

		/// <summary>
		/// 処理開始状態
		/// </summary>
		public bool IsStarted
		{
			// Reports the manager's reception state rather than a flag kept by this class.
			get { return this.m_MainControlManager.IsStartingReceiveEvent; }
		}

		/// <summary>
		/// サーバ証明書サーバ検証フラグ（受信)(無視されます）
		/// </summary>
		public bool Validate
		{
			// Always returns true and the setter discards its value; nothing in this class reads
			// it.
			get { return true; }
			set { }
		}

		/// <summary>
		/// プロキシ接続フラグ（受信）
		/// </summary>
		public bool UseProxy
		{
			// Receive-side proxy flag, separate from the send-side ProxySetting built in the
			// constructor.
			get { return this.m_ListenSetting.ReceiveSetting.UseProxy; }
			set { this.m_ListenSetting.ReceiveSetting.UseProxy = value; }
		}

		/// <summary>
		/// 受信先SSLプロトコルタイプ
		/// </summary>
		public SslProtocolType SslProtocolType
		{
			// Exposes this library's SslProtocolType, the value cast from SPM.Server's setting in
			// the constructor.
			get { return this.m_ListenSetting.ReceiveSetting.SslProtocolType; }
			set { this.m_ListenSetting.ReceiveSetting.SslProtocolType = value; }
		}
		#endregion

		#endregion
	

		/// <summary>
		/// アプリケーション設定情報(*.xml)の読み込み
		///</summary>
		///<param name="directoryPath">ディレクトリパス（アプリケーション設定情報(*.xml)ファイルが入ってるディレクトリ名）</param>
		/// <returns>0:正常  -1:異常</returns>
		public int LoadApplicationSettingInfos(string directoryPath)
		{
			//使用していない
			return 0;
		}


	}
}
