/*
 * Acts as the application-side server for device requests: it receives events from a
 * MainControlManager, forwards each to the matching public event, and turns the subscriber's
 * answer into the device response. The constructor builds the receive and send settings, picks the
 * function versions for this application type and wires the manager events to private handlers.
 * StartService then gives those settings to the manager and starts listening, and StopService or
 * Dispose ends it. Per-session values such as the user, print, scan and box settings live in a
 * Hashtable that the manager keeps for each device session ID. The "AppSetting" entry written at
 * connect time is read back by most later handlers.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Reports;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
	/// <summary>
	/// GeneralBrowser動作に必要な機能を集約したクラスです。
	/// </summary>
	public class GeneralBrowserServer : IOpenAPIServer, IDisposable
	{
		#region SessionData
		/// <summary>
		/// Keys into the per-session Hashtable the manager stores for each device session ID; each
		/// Get/Set pair below reads and writes under one of these keys.
		/// </summary>
		private const string PRINT_LIMIT = "PrintLimit";			// PrintLimit
		private const string USER = "User";							// User
		private const string PRINT_SETTING = "PrintSetting";		// PrintSetting
		private const string SELECTED_PRINT_SETTING = "SelectedPrintSetting";		// SelectedPrintSetting
		private const string SCAN_SETTING = "ScanSetting";			// ScanSetting
		/// <summary>
		/// Get/SetScanSetting use this key, not SCAN_SETTING, so a value stored under "ScanSetting"
		/// through SetSessionData is not seen by GetScanSetting.
		/// </summary>
		private const string CHANGESCREEN_SCAN_SETTING = "ChangeScreenScanSetting";	// ChangeScreenScanSetting
		private const string SELECTED_SCAN_SETTING = "SelectedScanSetting";		// SelectedScanSetting
		private const string BOX_SETTING = "BoxSetting";			// BoxSetting
		#endregion

		#region フィールド

		/// <summary>
		/// アプリケーションの種類です。
		/// </summary>
		private ApplicationType			m_ApplicationType;
		/// <summary>
		/// イベントコントロールです。
		/// デバイスからのイベントの通知を受けます。
		/// </summary>
		protected MainControlManager	m_MainControlManager;
		/// <summary>
		/// 通信設定情報です。
		/// </summary>
		protected DeviceCommunicationSetting		m_ListenSetting;
		/// <summary>
		/// 通信対象となる機能バージョンです。
		/// </summary>
		protected ReceiveFunctionVersionList	m_ListenFunctionVersions;
		/// <summary> CommonLibraryログ出力設定 </summary>
		private CommonLibrarySetting		m_LogSetting;
		/// <summary>
		/// アプリケーション情報の一覧です。
		/// </summary>
		private GeneralBrowserApplicationSettingInfoCollection	m_ApplicationSettingInfos;
		#endregion

		#region セッションイベント

		/// <summary>
		/// ユーザセッション確立の要求イベントです。
		/// </summary>
		public event SessionBeginEventHandler			SessionBegin;
		/// <summary>
		/// ユーザセッション終了の通知イベントです。
		/// </summary>
		public event SessionEndEventHandler				SessionEnd;
		/// <summary>
		/// アプリケーション認証の要求イベントです。
		/// </summary>
		public event ApplicationAuthenticateEventHandler	ApplicationAuthenticate;

		#endregion

		#region ジョブイベント

		/// <summary>
		/// プリントジョブ状態の通知イベントです。
		/// </summary>
		public event PrintJobStatusNotifyEventHandler		PrintJobStatusNotify;
		/// <summary>
		/// スキャンジョブ状態の通知イベントです。
		/// </summary>
		public event ScanJobStatusNotifyEventHandler		ScanJobStatusNotify;
		/// <summary>
		/// ボックスジョブ状態の通知イベントです。
		/// </summary>
		public event BoxJobStatusNotifyEventHandler		    BoxJobStatusNotify;
		#endregion

		#region スクリーンイベント
        /// <summary>
		/// 閉じられ画面に関する情報の通知イベントです。
		/// </summary>
		public event PanelDialogCloseEventHandler		    PanelDialogClose;
		/// <summary>
		/// 画面状態の要求イベントです。
		/// </summary>
		public event PanelDialogRequestEventHandler		    PanelDialogRequest;
		/// <summary>
		/// 表示されるアイテムの状態の要求イベントです。
		/// </summary>
		public event PanelDialogItemsRequestEventHandler	PanelDialogItemsRequest;
		#endregion

		#region ジョブイベント（ブラウザ作画）

		/// <summary>
		/// ユーザの選択ボタンが押下された通知イベントです。
		/// </summary>
		public event JobStartWithBrowserEventHandler		JobStart;
		#endregion

		#region ジョブイベント（札機能付き複合機用）

		/// <summary>
		/// プリントジョブ開始の指示を求める通知イベントです。（ブラウザ表示追加）
		/// </summary>
		public event PrintJobStartConfirmEventHandler		PrintJobStartConfirm;
		/// <summary>
		/// スキャンジョブ開始の指示を求める通知イベントです。（ブラウザ表示追加）
		/// </summary>
		public event ScanJobStartConfirmEventHandler		ScanJobStartConfirm;
		/// <summary>
		/// ボックスジョブ開始の指示を求める通知イベントです。（ブラウザ表示追加）
		/// </summary>
		public event BoxJobStartConfirmEventHandler		BoxJobStartConfirm;
        #endregion

        #region スクリーンイベント（ブラウザ作画）

        /// <summary>
        /// 閉じられプリント設定画面に関する情報の通知イベントです。
        /// </summary>
        public event PrintSettingScreenCloseEventHandler PrintSettingScreenClose;
        /// <summary>
        /// 閉じられスキャン設定画面に関する情報の通知イベントです。
        /// </summary>
        public event ScanSettingScreenCloseEventHandler ScanSettingScreenClose;
        /// <summary>
        /// 閉じられボックス設定画面に関する情報の通知イベントです。
        /// </summary>
        public event BoxSettingScreenCloseEventHandler BoxSettingScreenClose;
		#endregion

        #region 機能制限通知イベント

        /// <summary>
        /// 機能制限通知イベント
        /// </summary>
        public event FunctionLimitationNotifyEventHandler FunctionLimitationNotify;
        #endregion

        #region 初期化

        /// <summary>
		/// 規定値で<see cref="GeneralBrowserServer"/>クラスの新しいインスタンスを初期化します。
		/// </summary>
		public GeneralBrowserServer() : this( "_@_ANY_DEVICE_@_", s_ApplicationType )
		{}

		/// <summary>
		/// デバイスのIPアドレスを指定して、
		/// <see cref="GeneralBrowserServer"/>クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="ipAddress">IPアドレスを表す文字列</param>
		public GeneralBrowserServer( string ipAddress ) : this( ipAddress, s_ApplicationType )
		{}

		/// <summary>
		/// デバイスのIPアドレスとアプリケーションの種類を指定して、
		/// <see cref="GeneralBrowserServer"/>クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="ipAddress">IPアドレスを表す文字列</param>
		/// <param name="applicationType">アプリケーションの種類</param>
		private GeneralBrowserServer( string ipAddress, ApplicationType applicationType )
		{
			// Both public constructors pass s_ApplicationType here. A static readonly initializer
			// runs before any instance constructor, so the value is already set when the this(...)
			// chain reaches this body.
			m_ApplicationType = applicationType;
			// Every device event this server handles enters through this manager, which is bound
			// to the given address string; the parameterless constructor passes a fixed marker
			// string instead of a real address.
			m_MainControlManager = new MainControlManager( ipAddress );

			// Starts empty; LoadApplicationSettingInfos fills it, and the connect handler searches
			// it by device address and registration number.
			m_ApplicationSettingInfos = new GeneralBrowserApplicationSettingInfoCollection();

			// Only the LogInfo object is created here; its level, folder and size are copied from
			// SDKServicePointManager.Log later in StartService, so changes made to those values
			// before the service starts take effect.
			m_LogSetting = new CommonLibrarySetting();
			m_LogSetting.LogInfo = new LogInfo();

			// Snapshot of the SDKServicePointManager values at construction time; later changes
			// through the Port, Ssl and similar properties write into this object, which
			// StartService hands to InitDeviceCommunicationSetting.
			m_ListenSetting = new DeviceCommunicationSetting();

			// Receive side: how this server listens for device calls (port, SSL, timeouts,
			// certificate, client certificate demand, protocol type, proxy use), all copied from
			// SDKServicePointManager.Server.
			m_ListenSetting.ReceiveSetting						= new ReceiveSetting();
			m_ListenSetting.ReceiveSetting.Port					= SDKServicePointManager.Server.Port;
			m_ListenSetting.ReceiveSetting.Ssl					= SDKServicePointManager.Server.Ssl;
			m_ListenSetting.ReceiveSetting.Timeout				= SDKServicePointManager.Server.ReceiveTimeout;
			m_ListenSetting.ReceiveSetting.KeepAliveTimeout		= SDKServicePointManager.Server.KeepAliveTimeout;
			m_ListenSetting.ReceiveSetting.CertificateFilePath	= SDKServicePointManager.Server.CertificateFilePath;
			m_ListenSetting.ReceiveSetting.ClientCertificateRequired	= SDKServicePointManager.Server.ClientCertificateRequired;
			// The SDK-wide SSL protocol enum is cast to the interface enum by its numeric value,
			// so both enums must keep the same underlying values for this copy to stay meaningful.
			m_ListenSetting.ReceiveSetting.SslProtocolType		= (IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
			m_ListenSetting.ReceiveSetting.UseProxy				= SDKServicePointManager.Server.UseProxy;
			// Filled by the function-version loop below; it stays an empty FunctionVersionSetting
			// if no version matches the application type.
			m_ListenSetting.FunctionVersionSetting				= new FunctionVersionSetting();
			m_ListenSetting.SendSetting							= new SendSetting();
			// Send side: credentials, port, SSL, certificate and timeout used when calling the
			// device, taken from the SDK-wide client and authentication settings.
			m_ListenSetting.SendSetting.OpenAPIAuthentication	= new OpenAPIAuthentication();
			m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName
																= SDKServicePointManager.OpenAPIAuthentication.LoginName;
			m_ListenSetting.SendSetting.OpenAPIAuthentication.Password
																= SDKServicePointManager.OpenAPIAuthentication.Password;
			m_ListenSetting.SendSetting.Port					= SDKServicePointManager.Client.Port;
			m_ListenSetting.SendSetting.Ssl						= SDKServicePointManager.Client.Ssl;
			m_ListenSetting.SendSetting.CertificateFile			= SDKServicePointManager.Client.CertificateFile;
			m_ListenSetting.SendSetting.Timeout					= SDKServicePointManager.Client.RequestTimeout;
			// The protocol version is stored as strings, so the numeric Major and Minor are
			// converted with ToString, for example Major 2 and Minor 1 become "2" and "1".
			m_ListenSetting.SendSetting.OpenAPIVersion			= new OpenAPIVersion();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion
																= new ProtocolVersion();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major
																= SDKServicePointManager.OpenAPIVersion.Major.ToString();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor
																= SDKServicePointManager.OpenAPIVersion.Minor.ToString();
			// A ProxySetting object always exists, but its address is filled only when the SDK has
			// a proxy URI, and then as the URI's AbsoluteUri text.
			m_ListenSetting.SendSetting.ProxySetting			= new ProxySetting();
			if( SDKServicePointManager.Client.ProxyUri != null )
				m_ListenSetting.SendSetting.ProxySetting.ProxyAddress	= SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
			// Credentials are copied only when an address was just set and the SDK holds
			// credentials; with no proxy URI, both the address and the credentials stay unset.
			if( m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null )
			{
				if( SDKServicePointManager.Client.ProxyCredentials != null )
				{
					m_ListenSetting.SendSetting.ProxySetting.Credentials
																				= SDKServicePointManager.Client.ProxyCredentials;
				}
			}
			// Session numbering is turned on and the confirm-session timer is set to 0; these
			// values are passed to the manager unchanged in StartService.
			m_ListenSetting.SessionSetting						= new SessionSetting();
			m_ListenSetting.SessionSetting.AutoNumberSetting	= true;
			m_ListenSetting.SessionSetting.ConfirmSessionTimer	= 0;

			// The list of function versions the manager will accept. It collects every version
			// whose application type matches, while FunctionVersionSetting above keeps only one of
			// them.
			m_ListenFunctionVersions	= new ReceiveFunctionVersionList();
			// Walks every defined version in the order Enum.GetValues returns them; Undefine is
			// skipped because it has no real function version to convert.
			foreach ( FunctionVersionManager.EnumVersion v in Enum.GetValues( typeof( FunctionVersionManager.EnumVersion ) ) )
			{
				if ( v == FunctionVersionManager.EnumVersion.Undefine )
					continue;
				FunctionVersion fv = FunctionVersionManager.ToFunctionVersion( v );
				// The version's application type is a string, so the enum is compared through its
				// numeric text; for an enum value of 5, only versions whose ApplicationType is "5"
				// pass.
				if( fv.ApplicationType == ( (int)m_ApplicationType ).ToString() )
				{
					// Overwritten on each match, so the setting ends up holding the last matching
					// version in enumeration order.
					m_ListenSetting.FunctionVersionSetting.FunctionVersion	= fv;
					// A clone is added, so the list entry and the object held in
					// FunctionVersionSetting are separate instances.
					m_ListenFunctionVersions.Add( fv.Clone() );
				}
			}

			// イベントの橋渡し
			m_MainControlManager.EventConnect += new ConnectEventHandler(
				OnEventConnect );
			// Each manager event is bound to exactly one private handler; the handlers below
			// translate the internal event arguments into the public ones raised by this class.
			m_MainControlManager.EventJobStatus += new JobStatusEventHandler(
				OnEventJobStatus );
			m_MainControlManager.EventDisconnect += new DisconnectEventHandler(
				OnEventDisconnect );
			m_MainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(
				OnEventNotifyCloseScreen );
			m_MainControlManager.EventGetScreen += new GetScreenEventHandler(
				OnEventGetScreen );
			m_MainControlManager.EventGetData   += new GetDataEventHandler(
				OnEventGetData);
			m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(
				OnEventAuthenticate );
			m_MainControlManager.EventStartPrintJob += new StartPrintJobEventHandler(
				OnEventStartPrintJob );
			m_MainControlManager.EventConfirmStartJob += new ConfirmStartJobEventHandler(
				OnEventConfirmStartJob );
			m_MainControlManager.EventCloseScreen += new CloseScreenEventHandler(
				OnEventCloseScreen );
            // Function-limitation notices are routed to a protected virtual handler, so a derived
            // class can change how they are answered.
            m_MainControlManager.EventNotifyFunctionLimitation += new NotifyFunctionLimitationEventHandler(
                OnEventNotifyFunctionLimitation);

        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// プリントジョブ開始要求通知受信
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventStartPrintJob( object sender, StartPrintJobEventArgs e )
		{
			// Pattern used by most request handlers: with no subscriber, the device receives a
			// NACK result built by GetNackResultByApplicationError with the event name and code
			// "130" instead of an exception.
			if( JobStart == null )
			{
				// A new response object is created here because nothing else sets e.Response on
				// this path.
				e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.ResStartPrintJob();
				e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:JobStartWithBrowser event", "130" );
			}
			else
			{
				// The public arguments carry the caller's address, the device ID, the function
				// version, the raw request and the application info stored for this session under
				// "AppSetting".
				PrintJobStartWithBrowserEventArgs jobStartEventArgs = new PrintJobStartWithBrowserEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					GetApplicationSettingInfo( e.Request.Session.ID ) );

				// The subscriber fills jobStartEventArgs.Response during this call; its result is
				// read right after.
				JobStart( this, jobStartEventArgs );
                // A subscriber may supply a ready-made protocol object in BaseObject, which is
                // passed through as is; otherwise the wrapper's fields are converted with
                // ToResStartJob.
                if (jobStartEventArgs.Response.BaseObject != null)
                {
                    // Casts BaseObject to ResStartPrintJob, so a subscriber that puts any other
                    // type there makes this line throw InvalidCastException.
                    e.Response = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.ResStartPrintJob)jobStartEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = jobStartEventArgs.Response.ToResStartJob();
                }
			}
		}

        /// <summary>
        /// 閉じられた画面の情報通知受信
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventCloseScreen( object sender, CloseScreenEventArgs e )
		{
            // Screen.Type arrives as text and is parsed with int.Parse, which throws
            // FormatException for non-numeric text. Types that match no case leave e.Response as
            // it was.
            switch (int.Parse(e.Request.Screen.Type))
            {
                // Scan and fax setting screen: raises ScanSettingScreenClose, following the same
                // NACK, pass-through or convert steps as the other handlers.
                case (int)PanelScreenType.ChangeScreenScanSetting:
                    /************************/
                    /* スキャン/ファクス設定 */
                    /************************/
                    if (ScanSettingScreenClose == null)
                    {
                        e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                        e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ScanSettingScreenClose event", "130");
                    }
                    else
                    {
                        // スキャン設定画面を閉じた通知イベント（ブラウザ作画）
                        ScanSettingScreenCloseEventArgs closeEventArgs = new ScanSettingScreenCloseEventArgs(
                            e.IPAddress,
                            e.Request.DeviceInformation.DeviceID,
                            e.FunctionVersion,
                            e.Request,
                            GetApplicationSettingInfo(e.Request.Session.ID));

                        ScanSettingScreenClose(this, closeEventArgs);
                        if (closeEventArgs.Response.BaseObject != null)
                        {
                            e.Response = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen)closeEventArgs.Response.BaseObject;
                        }
                        else
                        {
                            e.Response = closeEventArgs.Response.ToResCloseScreen();
                        }
                    }
                    break;

                // Box setting screen: raises BoxSettingScreenClose with the same flow as the scan
                // case.
                case (int)PanelScreenType.ChangeScreenBoxSetting:
                    /********************/
                    /* ボックス設定 */
                    /********************/
                    if (BoxSettingScreenClose == null)
                    {
                        e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                        e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:BoxSettingScreenClose event", "130");
                    }
                    else
                    {
                        // ボックス設定画面を閉じた通知イベント（ブラウザ作画）
                        BoxSettingScreenCloseEventArgs closeEventArgs = new BoxSettingScreenCloseEventArgs(
                            e.IPAddress,
                            e.Request.DeviceInformation.DeviceID,
                            e.FunctionVersion,
                            e.Request,
                            GetApplicationSettingInfo(e.Request.Session.ID));
                        
                        BoxSettingScreenClose(this, closeEventArgs);
                        if (closeEventArgs.Response.BaseObject != null)
                        {
                            e.Response = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen)closeEventArgs.Response.BaseObject;
                        }
                        else
                        {
                            e.Response = closeEventArgs.Response.ToResCloseScreen();
                        }
                    }
                    break;

                // Print setting screen, labelled as print preview in the block comment below:
                // raises PrintSettingScreenClose.
                case (int)PanelScreenType.ChangeScreenPrintSetting:
                    /********************/
                    /* プリントプレビュー */
                    /********************/
                    if (PrintSettingScreenClose == null)
                    {
                        e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen();
                        e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PrintSettingScreenClose event", "130");
                    }
                    else
                    {
                        // プリントプレビュー画面を閉じた通知イベント（ブラウザ作画）
                        PrintSettingScreenCloseEventArgs closeEventArgs = new PrintSettingScreenCloseEventArgs(
                            e.IPAddress,
                            e.Request.DeviceInformation.DeviceID,
                            e.FunctionVersion,
                            e.Request,
                            GetApplicationSettingInfo(e.Request.Session.ID));

                        PrintSettingScreenClose(this, closeEventArgs);
                        if (closeEventArgs.Response.BaseObject != null)
                        {
                            e.Response = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen)closeEventArgs.Response.BaseObject;
                        }
                        else
                        {
                            e.Response = closeEventArgs.Response.ToResCloseScreen();
                        }
                    }
                    break;
            }
		}

		/// <summary>
		/// ジョブ開始応答通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventConfirmStartJob( object sender, ConfirmStartJobEventArgs e )
		{
			// The job type is compared as the numeric text of the JobType enum, so the request
			// must carry the number, not the enum name.
			if( e.Request.JobType == ((int)JobType.Box).ToString() )
			{
				// ボックスジョブ開始応答通知イベント処理（札付ボックスコマンド応答イベントがない複合機用）
				BoxJobStartConfirmEventArgs boxConfirmEventArgs = new BoxJobStartConfirmEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					GetApplicationSettingInfo( e.Request.Session.ID ) );

				// The event arguments are built before this check; if no one subscribes, they are
				// discarded and the method returns the NACK straight away.
				if( BoxJobStartConfirm == null )
				{
					e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
					e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:BoxJobStartConfirm event", "130" );
					return;
				}
				// Box confirmation goes only to BoxJobStartConfirm, and the answer is taken from
				// BaseObject or converted with ToResConfirmStartJob.
				BoxJobStartConfirm( this, boxConfirmEventArgs );
                if (boxConfirmEventArgs.Response.BaseObject != null)
                {
                    e.Response = boxConfirmEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = boxConfirmEventArgs.Response.ToResConfirmStartJob();
                }
			}
			else if( e.Request.JobType == ((int)JobType.Print).ToString() )
			{
				// プリントジョブ開始応答通知イベント処理（札付プリントコマンド応答イベントがない複合機用）
				PrintJobStartConfirmEventArgs printConfirmEventArgs = new PrintJobStartConfirmEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					GetApplicationSettingInfo( e.Request.Session.ID ) );

				// Print confirmation follows the same order: build the arguments, return a NACK if
				// there is no subscriber, otherwise raise the event and read back the response.
				if( PrintJobStartConfirm == null )
				{
					e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
					e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:PrintJobStartConfirm event", "130" );
					return;
				}
				PrintJobStartConfirm( this, printConfirmEventArgs );
                if (printConfirmEventArgs.Response.BaseObject != null)
                {
                    e.Response = printConfirmEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = printConfirmEventArgs.Response.ToResConfirmStartJob();
                }
            }
			else if( e.Request.JobType == ((int)JobType.Scan).ToString() )
			{
				// スキャンジョブ開始応答通知イベント処理（スキャン読み取り画面）
				ScanJobStartConfirmEventArgs scanConfirmEventArgs = new ScanJobStartConfirmEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					GetApplicationSettingInfo( e.Request.Session.ID ) );

				// Scan confirmation uses ScanJobStartConfirm; the three branches differ only in
				// the event and argument type.
				if( ScanJobStartConfirm == null )
				{
					e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
					e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:ScanJobStartConfirm event", "130" );
					return;
				}
				ScanJobStartConfirm( this, scanConfirmEventArgs );
                if (scanConfirmEventArgs.Response.BaseObject != null)
                {
                    e.Response = scanConfirmEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = scanConfirmEventArgs.Response.ToResConfirmStartJob();
                }
            }
			else
			{
				// Job types other than box, print or scan always get a NACK that names
				// JobStartConfirm, whatever is subscribed.
				e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
				e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:JobStartConfirm event", "130" );
			}
		}

		/// <summary>
		/// セッション確立要求通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventConnect( object sender, ConnectEventArgs e )
		{
			// Session begin is the only handler that looks up application info by address and
			// registration number, because the "AppSetting" entry is written into the response at
			// the end of this method.
			if( SessionBegin == null )
			{
				e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect();
				e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:SessionBegin event", "130" );
			}
			else
			{
				// The registration number is parsed with int.Parse, which throws on non-numeric
				// text. The lookup returns null when no loaded info matches both the address and
				// the number, and that null is then passed on.
				GeneralBrowserApplicationSettingInfo appInfo = GetApplicationSettingInfo(
					e.IPAddress,
					int.Parse(e.Request.ApplicationRegistration.No) );

				SessionBeginEventArgs beginEventArgs = new SessionBeginEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					appInfo );

				// The subscriber decides whether the session is accepted through
				// beginEventArgs.Response.
				SessionBegin( this, beginEventArgs );
                if (beginEventArgs.Response.BaseObject != null)
                {
                    e.Response = beginEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = beginEventArgs.Response.ToResConnect();
                }

				// A new table replaces any SessionInfoData the response already carried; it holds
				// only "AppSetting", the key that GetApplicationSettingInfo(string) reads from
				// session data.
				e.Response.SessionInfoData = new Hashtable();
				e.Response.SessionInfoData.Add( "AppSetting", appInfo );
			}
		}

		/// <summary>
		/// 機能制限通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual void OnEventNotifyFunctionLimitation(object sender, NotifyFunctionLimitationEventArgs e)
        {
            // Same flow as the other request handlers; because this handler is protected virtual,
            // an override that does not call the base skips the FunctionLimitationNotify event
            // entirely.
            if (FunctionLimitationNotify == null)
            {
                e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation();
                e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyFunctionLimitation event", "130");
            }
            else
            {
                // Application info comes from the session's stored "AppSetting" entry, or is a new
                // empty info when the session has no data.
                FunctionLimitationNotifyEventArgs limitEventArgs = new FunctionLimitationNotifyEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    GetApplicationSettingInfo(e.Request.Session.ID));

                FunctionLimitationNotify(this, limitEventArgs);

                if (limitEventArgs.Response.BaseObject != null)
                {
                    e.Response = limitEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = limitEventArgs.Response.ToResNotifyFunctionLimitation();
                }
            }
        }

        /// <summary>
        /// アプリケーション認証要求通知受信
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OnEventAuthenticate( object sender, AuthenticateEventArgs e )
		{
			// Authentication requests are answered by ApplicationAuthenticate; with no subscriber,
			// the device receives a NACK.
			if( ApplicationAuthenticate == null )
			{
				e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS.ResAuthenticate();
				e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:ApplicationAuthenticate event", "130" );
			}
			else
			{
				// The request's session ID selects the application info that was stored when the
				// session began.
				ApplicationAuthenticateEventArgs authEventArgs = new ApplicationAuthenticateEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					GetApplicationSettingInfo( e.Request.Session.ID ) );

				// The subscriber's Response decides the authentication result returned to the
				// device.
				ApplicationAuthenticate( this, authEventArgs );
                if (authEventArgs.Response.BaseObject != null)
                {
                    e.Response = authEventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = authEventArgs.Response.ToResAuthenticate();
                }
			}
		}

		/// <summary>
		/// セッション終了通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventDisconnect( object sender, DisconnectEventArgs e )
		{
			// This is a report with no response to return, so a missing subscriber raises
			// SDKLibraryException carrying the NACK's error description instead.
			if( SessionEnd == null )
			{
				throw new SDKLibraryException( GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:SessionEnd event", "130" ).ErrorInfo.Description );
			}
            // The arguments come from e.Report rather than e.Request, but the address, device ID,
            // version and session lookup are the same.
            SessionEndEventArgs endEventArgs = new SessionEndEventArgs(
				e.IPAddress,
				e.Report.DeviceInformation.DeviceID,
				e.FunctionVersion,
				e.Report,
				GetApplicationSettingInfo( e.Report.Session.ID ) );

			SessionEnd( this, endEventArgs );
		}

		/// <summary>
		/// ジョブ状態通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventJobStatus( object sender, JobStatusEventArgs e )
		{
			// Job status reports are sent by job type to the box, scan or print event. The
			// subscriber may replace e.Report with its own BaseObject or with the converted
			// wrapper.
			if( e.Report.JobInformation.JobType == ((int)JobType.Box).ToString() )
			{
				// ボックスジョブ状態通知イベント
				BoxJobStatusNotifyEventArgs boxJobStatusNotifyEventArgs = new BoxJobStatusNotifyEventArgs(
					e.IPAddress,
					e.Report.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Report,
					GetApplicationSettingInfo( e.Report.Session.ID ) );

				// BoxJobStatusNotify is raised without checking for a subscriber, unlike the
				// request handlers.
				BoxJobStatusNotify( this, boxJobStatusNotifyEventArgs );
                if (boxJobStatusNotifyEventArgs.Report.BaseObject != null)
                {
                    e.Report = boxJobStatusNotifyEventArgs.Report.BaseObject;
                }
                else
                {
                    // ToRptJobStatus turns the wrapper, including any fields the subscriber
                    // changed, back into the report given to the manager.
                    e.Report = boxJobStatusNotifyEventArgs.Report.ToRptJobStatus();
                }
            }
			else if( e.Report.JobInformation.JobType == ((int)JobType.Scan).ToString() )
			{
				// スキャンジョブ状態通知イベント
				ScanJobStatusNotifyEventArgs scanJobStatusNotifyEventArgs = new ScanJobStatusNotifyEventArgs(
					e.IPAddress,
					e.Report.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Report,
					GetApplicationSettingInfo( e.Report.Session.ID ) );

				// Scan status is handled the same way as box status.
				ScanJobStatusNotify( this, scanJobStatusNotifyEventArgs );
                if (scanJobStatusNotifyEventArgs.Report.BaseObject != null)
                {
                    e.Report = scanJobStatusNotifyEventArgs.Report.BaseObject;
                }
                else
                {
                    e.Report = scanJobStatusNotifyEventArgs.Report.ToRptJobStatus();
                }
            }
			else if( e.Report.JobInformation.JobType == ((int)JobType.Print).ToString() )
			{
				// プリントジョブ状態通知イベント
				PrintJobStatusNotifyEventArgs printJobStatusNotifyEventArgs = new PrintJobStatusNotifyEventArgs(
					e.IPAddress,
					e.Report.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Report,
					GetApplicationSettingInfo( e.Report.Session.ID ) );

				// Print status is handled the same way as box status.
				PrintJobStatusNotify( this, printJobStatusNotifyEventArgs );
                if (printJobStatusNotifyEventArgs.Report.BaseObject != null)
                {
                    e.Report = printJobStatusNotifyEventArgs.Report.BaseObject;
                }
                else
                {
                    e.Report = printJobStatusNotifyEventArgs.Report.ToRptJobStatus();
                }
            }
			else
			{
				// Any other job type ends in SDKLibraryException with the NACK description naming
				// JobStatusNotify.
				throw new SDKLibraryException( GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:JobStatusNotify event", "130" ).ErrorInfo.Description );
			}
		}

		/// <summary>
		/// 通知画面がクローズされた状態通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyCloseScreen( object sender, NotifyCloseScreenEventArgs e )
		{
			// Another report without a response, so a missing PanelDialogClose subscriber raises
			// SDKLibraryException.
			if( PanelDialogClose == null )
			{
				throw new SDKLibraryException( GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:PanelDialogClose event", "130" ).ErrorInfo.Description );
			}

			// 画面を閉じた通知イベント - 読取画面
			PanelDialogCloseEventArgs panelCloseEventArgs = new PanelDialogCloseEventArgs(
				e.IPAddress,
				e.Report.DeviceInformation.DeviceID,
				e.FunctionVersion,
				e.Report,
				null );

			// The application info argument is null here, so subscribers to PanelDialogClose get
			// no session application info.
			PanelDialogClose( this, panelCloseEventArgs );
		}

		/// <summary>
		/// 画面状態の要求通知受信
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OnEventGetScreen( object sender, GetScreenEventArgs e )
		{
			// Only ButtonNotice events are handled; for other event types, e.Response is left as
			// the manager supplied it.
			if( e.Request.EventInfo.Type == ((int)EventType.ButtonNotice).ToString() )
			{
				if( PanelDialogRequest == null )
				{
					e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS.ResGetScreen();
					e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError( "The event handler is not registered.\\:PanelDialogRequest event", "130" );
				}
				else
				{
					PanelDialogRequestEventArgs panelRequestEventArgs = new PanelDialogRequestEventArgs(
						e.IPAddress,
						e.Request.DeviceInformation.DeviceID,
						e.FunctionVersion,
						e.Request,
						GetApplicationSettingInfo( e.Request.Session.ID ) );

					// The subscriber's Response becomes the screen state returned to the device,
					// either taken from BaseObject or converted with ToResGetScreen.
					PanelDialogRequest( this, panelRequestEventArgs );
                    if (panelRequestEventArgs.Response.BaseObject != null)
                    {
                        e.Response = panelRequestEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = panelRequestEventArgs.Response.ToResGetScreen();
                    }
                }
			}
		}

        /// <summary>
        /// お知らせ情報の取得要求通知受信処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Only requests whose screen type is the literal "100" are forwarded; for any other
            // type, e.Response is left unchanged.
            if (e.Request.Screen.Type == "100")
            {
                if (PanelDialogItemsRequest == null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.ResGetData();
                    e.Response.Result = GeneralBrowserDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogItemsRequest event", "130");
                }
                else
                {
                    // 表示されるアイテムの状態の要求通知 - 読取画面
                    PanelDialogItemsRequestEventArgs panelItemsRequestEventArgs = new PanelDialogItemsRequestEventArgs(
                        e.IPAddress,
                        e.Request.DeviceInformation.DeviceID,
                        e.FunctionVersion,
                        e.Request,
                        null);

                    PanelDialogItemsRequest(this, panelItemsRequestEventArgs);

                    if (panelItemsRequestEventArgs.Response.BaseObject != null)
                    {
                        e.Response = panelItemsRequestEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = panelItemsRequestEventArgs.Response.ToResGetData();
                    }
                }
            }
        }
        #endregion

        #region OriginalMethod

        /// <summary>
        /// GeneralBrowser利用者情報を取得します。
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>GeneralBrowser利用者情報</returns>
        public GeneralBrowserUser GetGeneralBrowserUser( string sessionID )
		{
			// Returns null both when the session has no data table and when the table has no user
			// entry; a stored null user also comes back as null.
			Hashtable sessionData = m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				return null;
			if ( !sessionData.ContainsKey( GeneralBrowserServer.USER ) )
				return null;
			return (GeneralBrowserUser)sessionData[GeneralBrowserServer.USER];
		}

		/// <summary>
		/// GeneralBrowser利用者情報を設定します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <param name="user">GeneralBrowser利用者情報</param>
		public void SetGeneralBrowserUser( string sessionID, GeneralBrowserUser user )
		{
			// Setter pattern shared by the typed setters: read the session's table, create a
			// synchronized one if none exists, add or overwrite the key, and write the table back.
			Hashtable sessionData = m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				sessionData = Hashtable.Synchronized( new Hashtable() );

			// ContainsKey is checked first because Hashtable.Add throws on a duplicate key; the
			// indexer then overwrites the existing entry.
			if ( !sessionData.ContainsKey( GeneralBrowserServer.USER ) )
				sessionData.Add( GeneralBrowserServer.USER, user );
			else
				sessionData[GeneralBrowserServer.USER]	= user;

			// The table is always written back, so a newly created table becomes the session's
			// data; calling this for a session with no data therefore creates an entry for it.
			m_MainControlManager.ChangeSessionData( sessionID, sessionData );
		}

		/// <summary>
		/// 設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <returns>設定情報</returns>
		public PrintSetting GetPrintSetting( string sessionID )
		{
			// Same lookup as GetGeneralBrowserUser; the cast to PrintSetting throws
			// InvalidCastException if another type was stored under this key through
			// SetSessionData.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				return null;
			if ( !sessionData.ContainsKey( PRINT_SETTING ) )
				return null;
			return (PrintSetting)sessionData[PRINT_SETTING];
		}

		/// <summary>
		/// 設定情報を設定します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <param name="printSetting">設定情報</param>
		public void SetPrintSetting( string sessionID, PrintSetting printSetting )
		{
			// Upsert under "PrintSetting", using the same read, create, add or overwrite, and
			// write-back steps as SetGeneralBrowserUser.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				sessionData	= Hashtable.Synchronized( new Hashtable() );

			if ( !sessionData.ContainsKey( PRINT_SETTING ) )
				sessionData.Add( PRINT_SETTING, printSetting );
			else
				sessionData[PRINT_SETTING]	= printSetting;

			m_MainControlManager.ChangeSessionData( sessionID, sessionData );
		}

		/// <summary>
		/// プレビュ―設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <returns>設定情報</returns>
		public SelectedPrintSetting GetSelectedPrintSetting( string sessionID )
		{
			// Reads the selected print setting, kept under its own key so it does not clash with
			// the general print setting.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				return null;
			if ( !sessionData.ContainsKey( SELECTED_PRINT_SETTING ) )
				return null;
			return (SelectedPrintSetting)sessionData[SELECTED_PRINT_SETTING];
		}

		/// <summary>
		/// プレビュ―設定情報を設定します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <param name="printSetting">設定情報</param>
		public void SetSelectedPrintSetting( string sessionID, SelectedPrintSetting printSetting )
		{
			// Upsert under "SelectedPrintSetting", leaving the "PrintSetting" entry untouched.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				sessionData	= Hashtable.Synchronized( new Hashtable() );

			if ( !sessionData.ContainsKey( SELECTED_PRINT_SETTING ) )
				sessionData.Add( SELECTED_PRINT_SETTING, printSetting );
			else
				sessionData[SELECTED_PRINT_SETTING]	= printSetting;

			m_MainControlManager.ChangeSessionData( sessionID, sessionData );
		}

		/// <summary>
		/// スキャン設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <returns>スキャン設定情報</returns>
		public ChangeScreenScanSetting GetScanSetting( string sessionID )
		{
			// Reads the entry stored under "ChangeScreenScanSetting"; a missing table or a missing
			// key gives null.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				return null;
			if ( !sessionData.ContainsKey(CHANGESCREEN_SCAN_SETTING) )
				return null;
			return (ChangeScreenScanSetting)sessionData[CHANGESCREEN_SCAN_SETTING];
		}

		/// <summary>
		/// スキャン設定情報をセットします。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <param name="scanSetting">スキャン設定情報</param>
		public void SetScanSetting( string sessionID, ChangeScreenScanSetting scanSetting )
		{
			// Writes under "ChangeScreenScanSetting", the key GetScanSetting reads.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				sessionData	= Hashtable.Synchronized( new Hashtable() );

			if ( !sessionData.ContainsKey(CHANGESCREEN_SCAN_SETTING) )
				sessionData.Add(CHANGESCREEN_SCAN_SETTING, scanSetting);
			else
				sessionData[CHANGESCREEN_SCAN_SETTING]	= scanSetting;

			m_MainControlManager.ChangeSessionData( sessionID, sessionData );
		}

		/// <summary>
		/// ボックス設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <returns>ボックス設定情報</returns>
		public BoxSetting GetBoxSetting(string sessionID)
        {
            // Box settings follow the same null-on-missing rule as the other typed getters.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
                return null;
            if (!sessionData.ContainsKey(BOX_SETTING))
                return null;
            return (BoxSetting)sessionData[BOX_SETTING];
        }

        /// <summary>
        /// ボックス設定情報をセットします。
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="boxSetting">ボックス設定情報</param>
        public void SetBoxSetting(string sessionID, BoxSetting boxSetting)
        {
            // Upsert under "BoxSetting", which creates a synchronized table when the session has
            // none.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
                sessionData = Hashtable.Synchronized(new Hashtable());

            if (!sessionData.ContainsKey(BOX_SETTING))
                sessionData.Add(BOX_SETTING, boxSetting);
            else
                sessionData[BOX_SETTING] = boxSetting;

            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }

		/// <summary>
		/// スキャンプレビュ―設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <returns>スキャンプレビュー設定情報</returns>
		public SelectedScanSetting GetSelectedScanSetting( string sessionID )
		{
			// Reads the selected scan setting; a missing table or key gives null.
			Hashtable sessionData = m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				return null;
			if ( !sessionData.ContainsKey(SELECTED_SCAN_SETTING) )
				return null;
			return (SelectedScanSetting)sessionData[SELECTED_SCAN_SETTING];
		}

		/// <summary>
		/// スキャンプレビュー設定情報をセットします。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		/// <param name="selectedScanSetting">スキャンプレビュー設定情報</param>
		public void SetSelectedScanSetting( string sessionID, SelectedScanSetting selectedScanSetting )
		{
			// Upsert under "SelectedScanSetting", separate from the change-screen scan entry.
			Hashtable sessionData	= m_MainControlManager.GetSessionData( sessionID );
			if ( sessionData == null )
				sessionData	= Hashtable.Synchronized( new Hashtable() );

			if ( !sessionData.ContainsKey(SELECTED_SCAN_SETTING) )
				sessionData.Add(SELECTED_SCAN_SETTING, selectedScanSetting);
			else
				sessionData[SELECTED_SCAN_SETTING]	= selectedScanSetting;

			m_MainControlManager.ChangeSessionData( sessionID, sessionData );
		}
		#endregion

		#region IOpenAPIServer メンバ

		/// <summary>
		/// サービスを開始します。
		/// </summary>
		public void StartService()
		{
			// ログ採取設定
			m_LogSetting.LogInfo.OutputType	= (int)SDKServicePointManager.Log.LogLevel;
			// Log values are read from SDKServicePointManager at each start, not at construction,
			// so they reflect any changes made since the object was created.
			m_LogSetting.LogInfo.OutputFolder	= SDKServicePointManager.Log.OutputDirectory;
			m_LogSetting.LogInfo.MaxSize		= SDKServicePointManager.Log.MaxFileSize;
			// The order matters: logging is set up first, then the communication settings and
			// function versions, and listening starts only after both are in place.
			m_MainControlManager.InitCommonLibrarySetting( m_LogSetting );

			// デバイス通信設定
			m_MainControlManager.InitDeviceCommunicationSetting( m_ListenSetting, m_ListenFunctionVersions );

			// 監視開始
			m_MainControlManager.StartReceiveEventControl();
		}
		/// <summary>
		/// サービスを終了します。		
		/// </summary>
		public void StopService()
		{
			// Stops receiving device events; the manager itself stays alive until Dispose.
			m_MainControlManager.StopReceiveEventControl();
		}
		/// <summary>
		/// アプリケーション情報ファイルをロードします。
		/// </summary>
		/// <param name="directoryPath">アプリケーション情報ファイルのパス</param>
		/// <returns>正常に登録されたアプリケーション情報ファイルの数</returns>
		public int LoadApplicationSettingInfos( string directoryPath )
		{
			// A null path or a missing directory throws before the collection is cleared, so the
			// previously loaded infos stay in place.
			if( directoryPath == null )
				throw new ArgumentNullException( directoryPath );

			if( !Directory.Exists( directoryPath ) )
				throw new DirectoryNotFoundException();

			// Counts only the infos actually added; files that fail to load or belong to another
			// application type are not counted.
			int successCount = 0;
			// The load replaces the whole collection, not just adds to it, so repeated calls do
			// not pile up duplicates from the same files.
			m_ApplicationSettingInfos.Clear();

			// Subdirectories are searched too, and every *.xml file is tried. For example, with
			// three files where one is unreadable and one is for another application type, the
			// method returns 1.
			foreach( var filePath in Directory.GetFiles( directoryPath, "*.xml", SearchOption.AllDirectories ) )
			{
				// Any exception from loading one file is swallowed, so one bad file does not stop
				// the rest from loading.
				try {
					GeneralBrowserApplicationSettingInfo info = new GeneralBrowserApplicationSettingInfo();
					info.Load( filePath );
					// Infos without a function version are skipped because their application type
					// can't be checked.
					if( info.FunctionVersion != null )
					{
						// Only infos for this server's application type are kept, the same type
						// used to pick the function versions in the constructor.
						if( info.FunctionVersion.ApplicationType == m_ApplicationType )
						{
							m_ApplicationSettingInfos.Add( info );
							++ successCount;
						}
					}
				} catch {
					// 読み込めないファイルは無視する。
				}
			}

			// The number of infos now in the collection, since it was cleared before the loop.
			return successCount;
		}

		/// <summary>
		/// IPアドレスとアプリケーション登録番号を指定し、アプリケーション情報を取得します。
		/// </summary>
		/// <param name="ipAddress"></param>
		/// <param name="applicationNo"></param>
		public GeneralBrowserApplicationSettingInfo GetApplicationSettingInfo( string ipAddress, int applicationNo )
		{
			// A linear scan that returns the first info matching both the device address (exact
			// string equality) and the registration number; later duplicates are never returned.
			foreach( GeneralBrowserApplicationSettingInfo info in m_ApplicationSettingInfos )
			{
				if( ipAddress == info.MFPIPAddress )
				{
					if( applicationNo == info.No )
					{
						return info;
					}
				}
			}
			// Null when nothing matches, which the connect handler passes on to SessionBegin
			// subscribers.
			return null;
		}

		/// <summary>
		/// SessionIDを指定し、アプリケーション情報を取得します。
		/// </summary>
		/// <param name="sessionID">SessionID</param>
		public GeneralBrowserApplicationSettingInfo GetApplicationSettingInfo( string sessionID )
		{
			// The new empty info is returned only when the session has no data table at all.
			GeneralBrowserApplicationSettingInfo info = new GeneralBrowserApplicationSettingInfo();
			Hashtable sessionData = m_MainControlManager.GetSessionData( sessionID );
			if( sessionData == null )
				return info;
			// When a table exists but has no "AppSetting" key, the Hashtable indexer gives null,
			// so callers can receive null here even though the no-session case gives an empty
			// object.
			return (GeneralBrowserApplicationSettingInfo)sessionData["AppSetting"];
		}

		/// <summary>
		/// 引数で指定した情報をセッションデータから取得します。引数で渡される「セッション」情報は「デバイスとのセッション」であって、
		/// アプリケーション自身のサーバーやブラウザとのセッションとは別です。
		/// </summary>
		/// <param name="sessionID">デバイスとのセッション識別子</param>
		/// <param name="key">取得したい情報のキー</param>
		public Object GetSessionData( string sessionID, string key )
		{
			// The general-purpose form of the typed getters: it returns no typed cast, only the
			// raw object.
			Hashtable data = m_MainControlManager.GetSessionData( sessionID );
			// A missing table and a missing key both give null, because the Hashtable indexer
			// returns null for an absent key.
			return data == null ? null : data[key];
		}
		/// <summary>
		/// 引数で指定した情報をセッションデータに登録する。引数で渡される「セッション」情報は「デバイスとのセッション」であって、
		/// アプリケーション自身のサーバーやブラウザとのセッションとは別です。
		/// </summary>
		/// <param name="sessionID">デバイスとのセッション識別子</param>
		/// <param name="key">設定する情報のキー</param>
		/// <param name="sessionData">設定したいセッションの情報</param>
		public void SetSessionData( string sessionID, string key, object sessionData )
		{
			// The same upsert as the typed setters, but under any caller-chosen key, so it can
			// also overwrite entries such as "User" or "AppSetting".
			Hashtable _data = m_MainControlManager.GetSessionData( sessionID );
			if ( _data == null )
			{
				// Unlike the typed setters, a new table here is a plain Hashtable rather than a
				// Hashtable.Synchronized wrapper.
				_data = new Hashtable();
			}
			if ( _data.ContainsKey( key ) )
			{
				_data[key] = sessionData;
			}
			else
			{
				_data.Add( key, sessionData );
			}
			// Writing the table back registers it for the session even when it was just created.
			m_MainControlManager.ChangeSessionData( sessionID, _data );
		}
		/// <summary>
		/// セッションデータを削除する。
		/// </summary>
		/// <param name="sessionID"></param>
		public void DeleteSessionData( string sessionID )
		{
			// Removes the whole session table, so every entry, including "AppSetting", is gone for
			// that session ID afterwards.
			m_MainControlManager.DeleteSessionData( sessionID );
		}
		#endregion

		#region IDisposable メンバ

		/// <summary>
		/// GeneralBrowserServer のデータを破棄します。
		/// </summary>
		public void Dispose()
		{
			// Listening is stopped before the manager is disposed, so no event arrives while it is
			// being torn down.
			StopService();
			m_MainControlManager.Dispose();
			// After this, members that go through the manager would find the field null, so the
			// instance can't be used again.
			m_MainControlManager	= null;
		}

		#endregion

		#region プロパティ

		/// <summary>
		/// アプリケーションの種類を取得します。
		/// </summary>
		public ApplicationType ApplicationType
		{
			get
			{
				return this.m_ApplicationType;
			}
		}
		/// <summary>
		/// 通信に使用するポート番号を取得または設定します。
		/// </summary>
		public int Port
		{
			get
			{
				// Reads and writes the receive port in the shared settings object, which starts
				// with the SDK-wide server port; a change after StartService is not handed to the
				// manager again by this class.
				return m_ListenSetting.ReceiveSetting.Port;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.Port	= value;
			}
		}
		/// <summary>
		/// SSL通信を使用するか否かを取得または設定します。
		/// </summary>
		public Boolean Ssl
		{
			get
			{
				// Same pattern as Port: the value lives in m_ListenSetting.ReceiveSetting and
				// reaches the manager at StartService.
				return m_ListenSetting.ReceiveSetting.Ssl;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.Ssl	= value;
			}
		}
		/// <summary>
		/// 証明書ファイル名を取得または設定します。
		/// </summary>
		public string CertificateFilePath
		{
			get
			{
				return m_ListenSetting.ReceiveSetting.CertificateFilePath;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.CertificateFilePath	= value;
			}
		}
		/// <summary>
		/// クライアント認証を必須とするか否かを取得または設定します。
		/// </summary>
		public Boolean ClientCertificateRequired
		{
			get
			{
				return m_ListenSetting.ReceiveSetting.ClientCertificateRequired;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.ClientCertificateRequired	= value;
			}
		}
		/// <summary>
		/// GeneralBrowserServerが受動待受を行っているか否かを取得します。
		/// </summary>
		public Boolean IsStarted
		{
			get
			{
				// Reports the manager's own receiving state rather than a flag kept by this class,
				// so it also reflects StopService and StartService calls.
				return m_MainControlManager.IsStartingReceiveEvent;
			}
		}
		/// <summary>
		/// デバイス通信時における証明書チェックを行うか否かを取得または設定します。
		/// 全機種共通クラスのため、常にTrueを返却
		/// </summary>
		public Boolean Validate
		{
			get
			{
				return true;
			}
			set
			{

			}
		}
		/// <summary>
		/// アプリケーション情報の一覧を取得します。
		/// </summary>
		public GeneralBrowserApplicationSettingInfoCollection ApplicationSettingInfos
		{
			get
			{
				// Returns the live collection, so changes through this reference affect the
				// lookups made by the event handlers.
				return m_ApplicationSettingInfos;
			}
		}
		/// <summary>
		/// プロキシ設定を取得または設定します。
		/// </summary>
		public Boolean UseProxy
		{
			get
			{
				// Receive-side proxy use only; the send-side proxy address and credentials are set
				// once in the constructor and are not exposed here.
				return m_ListenSetting.ReceiveSetting.UseProxy;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.UseProxy = value;
			}
		}
		/// <summary>
		/// SSLプロトコルタイプを取得または設定します。
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType SslProtocolType
		{
			get
			{
				// Starts with the SDK-wide protocol type cast in the constructor and, like the
				// other receive settings, reaches the manager at StartService.
				return m_ListenSetting.ReceiveSetting.SslProtocolType;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.SslProtocolType = value;
			}
		}
		#endregion

		/// <summary>
		/// このクライアントが対応するアプリケーション種別
		/// </summary>
		private static readonly ApplicationType	s_ApplicationType = ApplicationType.Browser;
	}
}
