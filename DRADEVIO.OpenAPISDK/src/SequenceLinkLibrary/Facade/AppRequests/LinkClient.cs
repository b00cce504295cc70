/*
 * Wraps a MainControlManager bound to one device IP address and holds the send, receive, version,
 * authentication, proxy and log settings it runs with. The constructor seeds these settings from
 * SDKServicePointManager. They can then be overwritten from the device's description, from an
 * OpenAPIClientProtocol via SetClientProtocol, or through the public properties, whose setters
 * raise m_UpdatedSetting when a value changes. UpdateMainControlManagerSetting runs after each
 * initialisation and before SetApplicationInfo sends a request. It converts the local int and
 * object values into the string-based DeviceCommunicationSetting and re-initialises the manager
 * only when the flag or a field comparison shows a difference. Request results go through
 * CheckConnectionResult, which turns a failed status into a Nack or Fault exception.
 */
using System;
using System.Net;
using System.Net.Configuration;
using System.Collections.Generic;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.GetConnectSessionIDNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.GetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using System.Reflection;
using SslProtocolType = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType;
using ProtocolVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion;
using ImplementVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
    /// <summary>
    /// One client per device address; the request it sends carries the Link application type in its
    /// version settings.
    /// </summary>
    internal class LinkClient : IOpenAPIClient
    {
        #region Field
        private LinkedList<Timer> m_Timers;
        /// <summary>
        /// The public constructor passes this value to the private one, so every instance built
        /// through it uses Link. Its int value, rendered as a string, is also what version
        /// definitions and device function entries are matched against.
        /// </summary>
        public static readonly ApplicationType ApplicationType = ApplicationType.Link;
        #endregion


        #region Field
        ///<summary>サービス管理ロジック</summary>
        protected MainControlManager m_MainControlManager;

        ///<summary>通信設定情報</summary>
        private DeviceCommunicationSetting m_RequestSetting;

        ///<summary>ログ設定情報</summary>
        private CommonLibrarySetting m_LogSetting;

        ///<summary>設定情報が更新されたかどうか</summary>
        private bool m_UpdatedSetting;

        ///<summary>バージョン情報</summary>
        private FunctionVersion m_FunctionVersion;

        ///<summary>OpenAPI認証情報</summary>
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;

        ///<summary>OpenAPIバージョン情報</summary>
        private OpenAPIVersionSetting m_OpenAPIVersion;

        ///<summary>Proxy認証情報</summary>
        private NetworkCredential m_ProxyCredentials;

        #endregion

        #region Constructor
        /// <summary>
        /// The chained private constructor, including its call to InitSettingWithDefault, finishes
        /// before the timer list below is created.
        /// </summary>
        public LinkClient(string ipAddress)
            : this(ipAddress, ApplicationType)
        {
            m_Timers = new LinkedList<Timer>();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="applicationType">アプリケーション種別</param>
        private LinkClient(
            string ipAddress, ApplicationType applicationType)
        {
            // Set first because the version objects created below read it.
            m_ApplicationType = applicationType;
            // The manager keeps the address; IPAddress and the device description query both read
            // it back from AddressInfo.
            m_MainControlManager = new MainControlManager(ipAddress);
            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            m_OpenAPIVersion = new OpenAPIVersionSetting();
            m_FunctionVersion = new FunctionVersion();
            m_FunctionVersion.ApplicationType = m_ApplicationType;

            // ログ設定情報情報初期化
            m_LogSetting = new CommonLibrarySetting();

            // Every nested settings object is allocated in this constructor, so the setters and
            // update methods later assign members without null checks.
            m_LogSetting.LogInfo = new LogInfo();

            m_RequestSetting = new DeviceCommunicationSetting();

            // 受信設定
            m_RequestSetting.ReceiveSetting = new ReceiveSetting();

            // バージョンチェック設定
            m_RequestSetting.FunctionVersionSetting = new FunctionVersionSetting();
            // Application type, Major and Minor in this object are strings. They are filled from
            // the int values of m_FunctionVersion by UpdateMainControlManagerSetting and compared
            // in that same string form by CheckSettingUpdated.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();

            // ApplicationTypeはint値が返ってくるが、
            // IFが持っているEnum内の該当アプリケーションのint値と一致するとは限らないため
            // ToString()し設定
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)m_ApplicationType).ToString();
            // Strings here start as empty rather than null.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

            // 送信設定
            m_RequestSetting.SendSetting = new SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();

            m_RequestSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();

            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            // Core and DeviceCustomize stay empty unless a device description supplies an
            // implement version.
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = string.Empty;
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = string.Empty;

            m_RequestSetting.SendSetting.ProxySetting = new IF.DeviceCommunicationSettingNS.ProxySetting();
            // An empty user and password pair rather than null, so code copying the credential's
            // fields always has an object to work with.
            m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);

            // セッション設定初期化
            m_RequestSetting.SessionSetting = new SessionSetting();
            m_RequestSetting.SessionSetting.AutoNumberSetting = true;
            m_RequestSetting.SessionSetting.ConfirmSessionTimer = 0;

            // Local proxy credential, also non-null and empty, before InitSettingWithDefault fills
            // the settings from SDKServicePointManager and pushes them to the manager.
            m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);

            // ServicePointManagerから取得い設定
            InitSettingWithDefault();
        }

        #endregion


        #region Field Property
        public string IPAddress
        {
            // Reads the address the manager was created with; there is no setter, so the address
            // is fixed for the instance's life.
            get { return m_MainControlManager.AddressInfo.IPAddress; }
        }
        #endregion

        #region Method
        /// <summary>
        /// 設定情報がアップデートされた場合に、ManagerのInit関数を呼び出して再初期化する
        /// </summary>
        protected void UpdateMainControlManagerSetting()
        {
            // Log設定差異確認
            if (CheckLogSettingUpdated() || m_MainControlManager.CommonLibrarySetting == null)
            {
                // This branch runs when the stored log values differ from SDKServicePointManager
                // or when the manager has no log setting yet, which is the case on the first push.
                // It reloads all three values before re-initialising, so the manager always gets
                // the current global log configuration.
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }

            // 通信設定差異確認
            if (m_UpdatedSetting || CheckSettingUpdated())
            {
                // Ints are converted to strings here, so Major 2 becomes "2". After this copy,
                // CheckSettingUpdated finds no difference until a value changes again.
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();
                // The request now carries the same credential object held in m_ProxyCredentials,
                // null included. This overrides whatever SetClientProtocol placed in this slot.
                m_RequestSetting.SendSetting.ProxySetting.Credentials = m_ProxyCredentials;
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
                // The flag is cleared only after the manager accepted the new setting. If
                // InitDeviceCommunicationSetting throws, the flag stays set and the next call
                // pushes again.
                m_UpdatedSetting = false;
            }
        }

        /// <summary>
        /// 通信確認チェック
        /// </summary>
        /// <param>通信確認リクエストの結果</param>
        protected static void CheckConnectionResult(StatusInfo statusInfo)
        {
            // statusIDが"1"の場合：成功
            //   Nack: statusErrorInfoのerrorInfo有り
            //   Fault: statusErrorInfoのFaultInfo有り
            if (statusInfo.TotalStatus != "1") // NO:
            {
                // Exits on the first entry, so only the first error in the list is reported. If
                // the total status is not "1" but the list is empty, the method returns without
                // throwing. ErrorInfoList must not be null.
                foreach (var statusError in statusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    if (statusError.StatusID == "1") // NO:Fault YES:Nack
                    {
                        // A Nack carries the process name plus the code and description from the
                        // entry's Result.ErrorInfo.
                        throw new SDKLibraryNackException(
                            statusError.ProcessName, statusError.Result.ErrorInfo.Code, statusError.Result.ErrorInfo.Description);
                    }
                    else
                    {
                        // Any other StatusID is treated as a fault. Its code, string and the three
                        // detail Result fields are wrapped, so Fault, detail and detail.Result
                        // must all be present.
                        throw new SDKLibraryFaultException(
                            statusError.Fault.faultcode, statusError.Fault.faultstring, new FaultDetail(
                                statusError.Fault.detail.Result.FaultRequest,
                                statusError.Fault.detail.Result.ErrorDetails,
                                statusError.Fault.detail.Result.ErrorDescription)
                            );
                    }
                }
            }
        }

        /// <summary>
        /// 通信設定情報反映(プロパティ情報をもとに通信設定情報へ)
        /// </summary>
        /// <param>反映対象IOpenAPIClientProtocolインターフェース</param>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            // デバイスディスクリプションの取得
            if (protocol.UseDeviceDescription)
            {
                // デバイスより接続先の情報を取得(取得に失敗した場合は、現在の情報を流用)
                if (InitSettingWithDeviceDescription())
                {
                    // After a successful description read, the negotiated values are written back
                    // into the caller's protocol. Its OpenAPIVersion and FunctionVersion objects
                    // are updated field by field rather than replaced.
                    protocol.Port = Port;
                    protocol.Ssl = Ssl;
                    protocol.OpenAPIVersion.Major = OpenAPIVersion.Major;
                    protocol.OpenAPIVersion.Minor = OpenAPIVersion.Minor;
                    protocol.FunctionVersion.ApplicationType = FunctionVersion.ApplicationType;
                    protocol.FunctionVersion.Major = FunctionVersion.Major;
                    protocol.FunctionVersion.Minor = FunctionVersion.Minor;
                    protocol.FunctionVersion.Special = FunctionVersion.Special;
                }
                else
                {
                    // When the description cannot be read, the method throws instead of continuing
                    // with the current settings.
                    throw new SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            else
            {
                // セッション確立時の情報を流用
                Port = protocol.Port;
                // These go through the property setters, which raise the update flag when a value
                // differs.
                Ssl = protocol.Ssl;
                // The protocol's version objects are taken by reference. The setters throw
                // ArgumentNullException on null, and FunctionVersion also throws ArgumentException
                // when its ApplicationType is not this client's.
                OpenAPIVersion = protocol.OpenAPIVersion;
                FunctionVersion = protocol.FunctionVersion;

            }

            //new送信クライアント要求プロパティにての場合はここまで
            if (protocol is OpenAPIClientRequestProtocol)
            {
                // For request protocols, timeout, proxy, authentication, certificate and SSL
                // protocol type keep their earlier values.
                return;
            }

            RequestTimeout = protocol.RequestTimeout;
            // A null Uri disables the proxy through the ProxyUri setter.
            ProxyUri = protocol.ProxyUri;

            if (ProxyUri != null)
            {
                // Credentials are taken from the protocol only when a proxy is set; without one,
                // the previous credentials remain.
                ProxyCredentials = protocol.ProxyCredentials;

                ProxyCredentials = protocol.ProxyCredentials;
                if (ProxyCredentials != null)
                {
                    // ユーザ名、パスワードが入力されていれば認証可能モードにする
                    if ((!String.IsNullOrEmpty(ProxyCredentials.UserName)) && (!String.IsNullOrEmpty(ProxyCredentials.Password)))
                    {
                        // 個の代入文に条件文を挟みこむと、LINKにてコンパイルエラーが発生するため、一手に挟み込む様に変更。
                        m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential();
                        // The request's credential is replaced only when both user name and
                        // password are non-empty. UpdateMainControlManagerSetting later assigns
                        // m_ProxyCredentials to this slot in any case.
                        m_RequestSetting.SendSetting.ProxySetting.Credentials = ProxyCredentials;
                    }
                }
            }
            // The setter throws ArgumentNullException if the protocol has no authentication
            // object.
            OpenAPIAuthentication = protocol.OpenAPIAuthentication;
            // A null certificate file is stored as an empty string, so the send setting never
            // holds null from this path.
            if (protocol.CertificateFile != null)
            {
                CertificateFile = protocol.CertificateFile;
            }
            else
            {
                CertificateFile = String.Empty;
            }
            // The cast maps the protocol's enum to this library's SslProtocolType by underlying
            // integer value.
            SslProtocolType = (SslProtocolType)protocol.SslProtocolType;
        }

        /// <summary>
        /// アプリケーション情報を登録する
        /// </summary>
        /// <param name="request">サーバに送るホスト一覧を示す情報</param>
        /// <param name="adminPassword">承認・認証に使用する管理者パスワード</param>
        public void SetApplicationInfo(
            StoreWebServiceAccessInfo request, string adminPassword)
        {
            // Pending setting changes are pushed before the request, so it goes out with the
            // current port, versions and credentials.
            UpdateMainControlManagerSetting();

            StatusInfo statusInfo;
            // A prebuilt BaseObject is sent as is, skipping the conversion and content ID step
            // below.
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetApplicationInfo(request.BaseObject);
            }
            else
            {
                // RequestのReqSetApplicationInfo作成、ContentIDの付与
                ReqSetApplicationInfo requestInfo = request.ToReqSetApplicationInfo();
                // The content ID is generated from the device IP and attached only when
                // SetOperationRequest is "1"; any other value is sent without it.
                if (requestInfo.SetOperationRequest.Value == "1")
                {
                    requestInfo.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                }

                // 連携Device情報更新を呼び出す
                statusInfo = m_MainControlManager.SetApplicationInfo(requestInfo);
            }

            // 通信確認チェック
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// ServicePointManagerから、
        /// 接続先情報を取得し、設定情報を初期化します。
        /// </summary>
        public void InitSettingWithDefault()
        {
            // Log Client共通設定情報
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            // Log values are copied here and pushed by the UpdateMainControlManagerSetting call at
            // the end of this method.
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            // 受信設定情報
            m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            // Receive settings are written straight into the request setting, bypassing the
            // property setters, so no change flag is raised here; the flag is forced on before the
            // push below.
            m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_RequestSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            m_RequestSetting.ReceiveSetting.SslProtocolType = (SslProtocolType)SDKServicePointManager.Server.SslProtocolType;

            // Written into the existing local object, not through the OpenAPIAuthentication
            // setter.
            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            // 送信設定情報
            m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            // Port, SSL, certificate, timeout and SSL type of the send side also bypass their
            // setters.
            m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_RequestSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            m_RequestSetting.SendSetting.SslProtocolType = (SslProtocolType)SDKServicePointManager.Client.SslProtocolType;

            // Global OpenAPI protocol version; a later device description read can replace it with
            // the highest version the device lists.
            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            // When the global proxy is null, the proxy state and credentials already held are left
            // unchanged.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                ProxyUri = SDKServicePointManager.Client.ProxyUri;
                // A fresh credential receives copies of the global user name and password, so
                // later edits to the global object do not reach this client. The global
                // ProxyCredentials must not be null when a proxy URI is set.
                ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
                ProxyCredentials.UserName = SDKServicePointManager.Client.ProxyCredentials.UserName;
                ProxyCredentials.Password = SDKServicePointManager.Client.ProxyCredentials.Password;

            }

            // New送信クライアントプロトコルクラスを利用していた場合、
            // 以原の処理は行わない。
            if (Assembly.GetExecutingAssembly().GetName().Name == "SDKSequenceLINK4.5Library")
            {
                // When the executing assembly has this name, the function version lookup is
                // skipped, and the values above are pushed with the version fields left as they
                // were.
                m_UpdatedSetting = true;
                UpdateMainControlManagerSetting();
                return;
            }

            // アプリケーションタイプごとのバージョン情報を、
            // 対応バージョン定義情報から定義を更新
            foreach (FunctionVersionManager.EnumVersion enumVersion in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                // Undefine carries no version, so it is skipped.
                if (FunctionVersionManager.EnumVersion.Undefine != enumVersion)
                {
                    IF.Common.FunctionVersionNS.FunctionVersion version = FunctionVersionManager.ToFunctionVersion(enumVersion);
                    // Matching uses the int-as-string form of the application type. If several
                    // definitions match, the last one in Enum.GetValues order wins.
                    if (version.ApplicationType == ((int)m_ApplicationType).ToString())
                    {
                        // int.Parse throws FormatException if a definition's Major or Minor is not
                        // numeric.
                        m_FunctionVersion.Major = int.Parse(version.Major);
                        m_FunctionVersion.Minor = int.Parse(version.Minor);
                        m_FunctionVersion.Special = version.Special;
                    }
                }
            }

            // Forced because none of the writes above went through the flag-raising setters.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();
        }

        /// <summary>
        /// Device Descriptionの情報から、
        /// 接続先情報を取得し、設定情報を更新します。
        /// </summary>
        /// <returns>取得成功 true:成功 false:失敗</returns>
        public bool InitSettingWithDeviceDescription()
        {
            // デバイスディスクリプション取得設定
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
            // The description is requested from the same address the manager uses.
            deviceDescriptionSetting.IPAddress = m_MainControlManager.AddressInfo.IPAddress;

            deviceDescriptionSetting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            // Proxy enable and address come from the current send setting, so the description
            // request goes through the same proxy as normal requests.
            deviceDescriptionSetting.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
            deviceDescriptionSetting.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;
            // Copies field values into a new credential. If m_ProxyCredentials is null, the empty
            // user and password remain.
            deviceDescriptionSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            if (m_ProxyCredentials != null)
            {
                deviceDescriptionSetting.ProxySetting.Credentials.UserName = m_ProxyCredentials.UserName;
                deviceDescriptionSetting.ProxySetting.Credentials.Password = m_ProxyCredentials.Password;
            }

            // デバイスディスクリプション取得
            DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();
            DeviceDescription deviceDescription = new DeviceDescription();
            // The manager receives the object by ref and can replace it, which is why null is
            // checked again below.
            ResultStatus resultStatus = deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription);

            // Only a result of "2" is treated as failure; any other status continues to the checks
            // below.
            switch (resultStatus.ResultStatusInfo)
            {
                case "2"://失敗
                    return false;
            }

            // A failed or empty read returns false before any setting is touched.
            if (deviceDescription == null)
            {
                return false;
            }

            // 接続デバイスの対応バージョンを取得
            if (deviceDescription.Configuration != null)
            {
                if (deviceDescription.Configuration.OpenApiConfiguration != null)
                {
                    // Port and SSL are written directly into the send setting, bypassing the
                    // setters; the flag is forced at the end of the method.
                    m_RequestSetting.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                    m_RequestSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;

                    if (deviceDescription.Configuration.SupportVersionList != null
                        && deviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                    {
                        // The loop keeps the highest protocol version, comparing Major first and
                        // Minor only when Majors are equal, and keeping the first of equal
                        // entries. For (1,2), (2,0) and (2,1) it ends on (2,1). Each entry's
                        // OpenApiVersion and ProtocolVersion must be non-null.
                        SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion maxOpenApiVersion = null;
                        foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion supportVersion
                            in deviceDescription.Configuration.SupportVersionList.SupportVersion)
                        {
                            if (maxOpenApiVersion == null)
                            {
                                maxOpenApiVersion = supportVersion.OpenApiVersion;
                                continue;
                            }

                            if (maxOpenApiVersion.ProtocolVersion.Major
                                < supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                maxOpenApiVersion = supportVersion.OpenApiVersion;
                                continue;

                            }
                            else if (maxOpenApiVersion.ProtocolVersion.Major
                                == supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                if (maxOpenApiVersion.ProtocolVersion.Minor
                                    < supportVersion.OpenApiVersion.ProtocolVersion.Minor)
                                {
                                    maxOpenApiVersion = supportVersion.OpenApiVersion;
                                    continue;

                                }
                            }

                        }

                        if (maxOpenApiVersion != null)
                        {
                            // The device's version numbers are cast to int for the local version
                            // setting, which UpdateMainControlManagerSetting later turns back into
                            // strings.
                            m_OpenAPIVersion.Major = (int)maxOpenApiVersion.ProtocolVersion.Major;
                            m_OpenAPIVersion.Minor = (int)maxOpenApiVersion.ProtocolVersion.Minor;

                            // Without an implement version, the previous Core and DeviceCustomize
                            // strings stay in place.
                            if (maxOpenApiVersion.ImplementVersion != null)
                            {
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = maxOpenApiVersion.ImplementVersion.Core;
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = maxOpenApiVersion.ImplementVersion.DeviceCustomize;
                            }
                        }

                    }
                }

            }

            // 接続アプリケーションタイプごとに提供しているバージョンを取得
            if (deviceDescription.External != null)
            {
                // When External is present, FunctionInfoList is read without a null check.
                if (deviceDescription.External.FunctionInfoList.FunctionInfo != null)
                {
                    SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo maxFunctionInfo = null;
                    foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo functionInfo in deviceDescription.External.FunctionInfoList.FunctionInfo)
                    {
                        // Only entries whose type, as a string, equals this client's application
                        // type number are considered.
                        if (((int)m_ApplicationType).ToString() == functionInfo.Type.ToString())
                        {
                            // Entries that FunctionVersionManager does not accept are ignored,
                            // even if their version is higher.
                            if (FunctionVersionManager.IsSupportedFunctionVersion(functionInfo))
                            {
                                // The same highest-version selection as above: Major first, then
                                // Minor when Majors are equal, with the first of equal entries
                                // kept. For (3,0), (3,4) and (2,9) it ends on (3,4).
                                if (maxFunctionInfo == null)
                                {
                                    maxFunctionInfo = functionInfo;
                                }
                                else if (maxFunctionInfo.FunctionVersion.Major < functionInfo.FunctionVersion.Major)
                                {
                                    maxFunctionInfo = functionInfo;
                                }
                                else if (functionInfo.FunctionVersion.Major == maxFunctionInfo.FunctionVersion.Major
                                 && maxFunctionInfo.FunctionVersion.Minor < functionInfo.FunctionVersion.Minor)
                                {
                                    maxFunctionInfo = functionInfo;
                                }

                            }

                        }

                    }

                    if (maxFunctionInfo != null)
                    {
                        // The local FunctionVersion object is modified in place rather than
                        // replaced, so any caller holding it sees the new numbers.
                        m_FunctionVersion.Major = (int)maxFunctionInfo.FunctionVersion.Major;
                        m_FunctionVersion.Minor = (int)maxFunctionInfo.FunctionVersion.Minor;
                        // Special is cleared, because the device function entry supplies only
                        // Major and Minor here.
                        m_FunctionVersion.Special = "";
                    }

                }
            }

            // Pushes the changes and returns true even when Configuration or External was absent;
            // the missing parts keep their earlier values.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();

            return true;
        }

        /// <summary>
        /// デバイスの生死確認
        /// </summary>
        /// <returns>判定されたデバイスの生死性</returns>
        public bool IsDeviceAlive()
        {
            return false;
        }
        #endregion

        #region TORLELIN_SDK_REQ-001109 リトライ機能を追加する
        /// <summary>
        /// Like the properties below, the setter raises the update flag only when the new value
        /// differs, then writes straight into the send setting.
        /// </summary>
        public int Port
        {
            get
            {
                return m_RequestSetting.SendSetting.Port;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Port != value) { m_UpdatedSetting = true; }
                m_RequestSetting.SendSetting.Port = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001113 SSL暗号化通信を追加する
        public bool Ssl
        {
            get
            {
                return m_RequestSetting.SendSetting.Ssl;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Ssl != value) { m_UpdatedSetting = true; }
                m_RequestSetting.SendSetting.Ssl = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001115 リクエストタイムアウトを追加する。
        /// <summary>
        /// Request timeout for the send side, in whatever unit SendSetting.Timeout uses;
        /// InitSettingWithDefault seeds it from the global RequestTimeout.
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestSetting.SendSetting.Timeout;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Timeout != value) { m_UpdatedSetting = true; }
                m_RequestSetting.SendSetting.Timeout = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001184 Windows8.1対応
        /// <summary>
        /// SetClientProtocol stores an empty string here when the protocol has no certificate file.
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_RequestSetting.SendSetting.CertificateFile;
            }
            set
            {
                if (m_RequestSetting.SendSetting.CertificateFile != value) { m_UpdatedSetting = true; }
                m_RequestSetting.SendSetting.CertificateFile = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001184 Windows8.1対応
        /// <summary>
        /// Compared and stored as this library's enum type; callers holding another SslProtocolType
        /// must cast by value, as SetClientProtocol does.
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return m_RequestSetting.SendSetting.SslProtocolType;
            }
            set
            {
                if (m_RequestSetting.SendSetting.SslProtocolType != value) { m_UpdatedSetting = true; }
                m_RequestSetting.SendSetting.SslProtocolType = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001010 Proxyによる送信をサポートする
        /// <summary>
        /// The proxy is held as an enable flag plus an address string, and this property converts
        /// between that and a Uri.
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                // A new Uri is parsed from the stored string on every read. A disabled proxy reads
                // as null.
                return m_RequestSetting.SendSetting.ProxySetting.Enable ?
                    new Uri(m_RequestSetting.SendSetting.ProxySetting.ProxyAddress) : null;
            }
            set
            {
                // The flag is raised when an enabled proxy is disabled, when a disabled one is
                // enabled, or when the AbsoluteUri of the new Uri differs from the stored address.
                // Setting null on a proxy that is already off changes nothing.
                if (value == null)
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable) { m_UpdatedSetting = true; }
                }
                else
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        if (m_RequestSetting.SendSetting.ProxySetting.ProxyAddress != value.AbsoluteUri) { m_UpdatedSetting = true; }
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                    }
                }
                if (value == null)
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = false;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = null;
                }
                else
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = true;
                    // The AbsoluteUri form is stored, so the getter returns the normalised address
                    // rather than the exact Uri that was assigned.
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = value.AbsoluteUri;
                }
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001097 通信アクセス前のデバイス愛確認機能を追加する

        /// <summary>
        /// 送受信前のValidateが実施するか
        /// </summary>
        public bool Validate
        {
            // Always reads false, and the setter discards any value.
            get
            {
                return false;
            }
            set
            {
                //不要許可してない
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001090 SessionIDの管理機能を追加する
        /// <summary>
        /// Assigned once in the private constructor. It drives the application type checks in the
        /// FunctionVersion setter and the version matching code.
        /// </summary>
        ApplicationType m_ApplicationType;

        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null is rejected, and so is a version for another application type.
                if (value == null) { throw new ArgumentNullException("value"); }
                if (m_ApplicationType != value.ApplicationType)
                {
                    throw new ArgumentException("value.ApplicationType");
                }
                if (m_FunctionVersion.Major != value.Major) { m_UpdatedSetting = true; }
                if (m_FunctionVersion.Minor != value.Minor) { m_UpdatedSetting = true; }
                if (m_FunctionVersion.Special != value.Special) { m_UpdatedSetting = true; }
                // The caller's object is kept by reference. Later edits to it raise no flag, but
                // CheckSettingUpdated still finds them at the next push by comparing strings.
                m_FunctionVersion = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001089 OpenApi認証方式をサポートする。
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                if (value == null) { throw new ArgumentNullException("value"); }
                // Login name and password are compared before the reference is replaced; the same
                // by-reference rule as FunctionVersion applies.
                if (m_OpenAPIAuthentication.LoginName != value.LoginName) { m_UpdatedSetting = true; }
                if (m_OpenAPIAuthentication.Password != value.Password) { m_UpdatedSetting = true; }
                m_OpenAPIAuthentication = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001089 OpenApi認証方式をサポートする。
        public OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                if (value == null) { throw new ArgumentNullException("value"); }
                // Only Major and Minor are compared; the object is then stored by reference.
                if (m_OpenAPIVersion.Major != value.Major) { m_UpdatedSetting = true; }
                if (m_OpenAPIVersion.Minor != value.Minor) { m_UpdatedSetting = true; }
                m_OpenAPIVersion = value;
            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001010 Proxyによる送信をサポートする
        public System.Net.NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                // Assigning null when the credential is already null changes nothing. Any change
                // between null and non-null raises the flag.
                if (value == null)
                {
                    if (m_ProxyCredentials == null)
                    {
                        return;
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                    }
                }
                else
                {
                    if (m_ProxyCredentials == null)
                    {
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                    }
                    else
                    {
                        // Only user name and password are compared, so a credential that differs
                        // only in other fields replaces the reference without raising the flag.
                        if (m_ProxyCredentials.UserName != value.UserName)
                        {
                            m_UpdatedSetting = true;

                        }
                        if (m_ProxyCredentials.Password != value.Password)
                        {
                            m_UpdatedSetting = true;

                        }
                        m_ProxyCredentials = value;
                    }
                }

            }
        }
        #endregion

        #region TORLELIN_SDK_REQ-001113 SSL暗号化通信を追加する
        /// <summary>
        /// Compares the string values last sent to the manager with the current local version and
        /// authentication objects, returning true at the first difference. Port, SSL, timeout,
        /// certificate and proxy are not compared here and rely on m_UpdatedSetting alone.
        /// </summary>
        bool CheckSettingUpdated()
        {
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major != m_FunctionVersion.Major.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor != m_FunctionVersion.Minor.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special != m_FunctionVersion.Special)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region "ログ設定差異確認処理"
        /// <summary>
        /// ログ設定差異確認処理
        /// </summary>
        bool CheckLogSettingUpdated()
        {
            // Compares the stored log values with SDKServicePointManager's current ones, so a
            // global log change is picked up at the next push even though no flag was raised.
            if (m_LogSetting.LogInfo.OutputType != (int)SDKServicePointManager.Log.LogLevel)
            {
                return true;
            }

            if (m_LogSetting.LogInfo.OutputFolder != SDKServicePointManager.Log.OutputDirectory)
            {
                return true;
            }

            if (m_LogSetting.LogInfo.MaxSize != SDKServicePointManager.Log.MaxFileSize)
            {
                return true;
            }

            return false;
        }
        #endregion
    }


}
