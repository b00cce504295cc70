/*
 * The constructor builds the listening and sending setting from SDKServicePointManager and keeps
 * the function versions matching the server's application type. It also wires MainControlManager's
 * events to handlers that raise the public events. Each handler wraps the device message in facade
 * event arguments, raises the event, and for requests sets e.Response from the handler's answer;
 * report events with no handler throw SDKLibraryException instead. The setting chosen at connect
 * is stored in the session data, so later events find it by session ID. Load settings before
 * StartService, and use Dispose to stop and release.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// What the Scan and ScanBrowser servers share (in the shape of the GeneralBrowser server): the listening
    /// setting from SDKServicePointManager for the function versions of the server's application type, the session
    /// events (begin, end, authenticate), the job status and the panel dialog events, the applications' settings,
    /// and the session data. An event with no handler attached is answered with the NACK code 130.
    /// </summary>
    public abstract class ScanServerBase : IOpenAPIServer, IDisposable
    {
        /// <summary>
        /// Key under which OnEventConnect stores the chosen application setting in the session
        /// data, and under which GetApplicationSettingInfo(sessionID) reads it back.
        /// </summary>
        private const string APP_SETTING = "AppSetting";

        private ApplicationType m_ApplicationType;
        protected MainControlManager m_MainControlManager;
        protected DeviceCommunicationSetting m_ListenSetting;
        /// <summary>
        /// Holds every matching function version, while FunctionVersionSetting holds a single one.
        /// </summary>
        protected ReceiveFunctionVersionList m_ListenFunctionVersions;
        private CommonLibrarySetting m_LogSetting;
        private GeneralBrowserApplicationSettingInfoCollection m_ApplicationSettingInfos;

        public event SessionBeginEventHandler SessionBegin;
        public event SessionEndEventHandler SessionEnd;
        public event ApplicationAuthenticateEventHandler ApplicationAuthenticate;
        public event JobStatusNotifyEventHandler JobStatusNotify;
        public event PanelDialogRequestEventHandler PanelDialogRequest;
        public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;
        public event PanelDialogCloseEventHandler PanelDialogClose;

        protected ScanServerBase(string ipAddress, ApplicationType applicationType)
        {
            m_ApplicationType = applicationType;
            m_MainControlManager = new MainControlManager(ipAddress);
            m_ApplicationSettingInfos = new GeneralBrowserApplicationSettingInfoCollection();
            m_LogSetting = new CommonLibrarySetting();
            m_LogSetting.LogInfo = new LogInfo();
            m_ListenSetting = new DeviceCommunicationSetting();
            m_ListenSetting.ReceiveSetting = new ReceiveSetting();
            // Receive and send values are read here at construction, not in StartService, so later
            // changes to SDKServicePointManager do not reach an existing server.
            m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            // The cast maps by numeric value between the two SslProtocolType enums.
            m_ListenSetting.ReceiveSetting.SslProtocolType = (SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;
            m_ListenSetting.FunctionVersionSetting = new FunctionVersionSetting();
            m_ListenSetting.SendSetting = new SendSetting();
            m_ListenSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_ListenSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            m_ListenSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
            m_ListenSetting.SendSetting.ProxySetting = new ProxySetting();
            // Without a proxy URI the ProxySetting object stays empty.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
                m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
            }
            m_ListenSetting.SessionSetting = new SessionSetting();
            m_ListenSetting.SessionSetting.AutoNumberSetting = true;
            m_ListenSetting.SessionSetting.ConfirmSessionTimer = 0;
            m_ListenFunctionVersions = new ReceiveFunctionVersionList();
            // Undefine is skipped. Each version whose ApplicationType text equals the server's
            // type as an integer string is cloned into the list, and FunctionVersionSetting ends
            // with the last match in enum order. With no match, the list is empty and
            // FunctionVersionSetting.FunctionVersion stays unset.
            foreach (FunctionVersionManager.EnumVersion v in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if (v == FunctionVersionManager.EnumVersion.Undefine)
                    continue;
                FunctionVersion fv = FunctionVersionManager.ToFunctionVersion(v);
                if (fv.ApplicationType == ((int)m_ApplicationType).ToString())
                {
                    m_ListenSetting.FunctionVersionSetting.FunctionVersion = fv;
                    m_ListenFunctionVersions.Add(fv.Clone());
                }
            }
            // OnEventAuthenticate and OnEventGetScreen are protected virtual and are not attached
            // in this constructor.
            m_MainControlManager.EventConnect += new ConnectEventHandler(OnEventConnect);
            m_MainControlManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
            m_MainControlManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
            m_MainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_MainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // Connect is a request, so a missing handler is answered with a NACK in a fresh
            // ResConnect rather than with an exception.
            if (SessionBegin == null)
            {
                e.Response = new SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionBegin event", "130");
                return;
            }
            // int.Parse throws on a non-numeric application number. The lookup by device IP and
            // number returns null when no loaded setting matches, and that null is still stored in
            // the session below.
            GeneralBrowserApplicationSettingInfo appInfo = GetApplicationSettingInfo(e.IPAddress, int.Parse(e.Request.ApplicationRegistration.No));
            SessionBeginEventArgs args = new SessionBeginEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, appInfo);
            SessionBegin(this, args);
            // A raw BaseObject supplied by the handler takes precedence over converting the facade
            // response.
            e.Response = args.Response.BaseObject != null ? args.Response.BaseObject : args.Response.ToResConnect();
            // A new table replaces any SessionInfoData the response already held, so only the
            // application setting is stored.
            e.Response.SessionInfoData = new Hashtable();
            e.Response.SessionInfoData.Add(APP_SETTING, appInfo);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // A report has no response to carry a NACK, so a missing handler becomes an
            // SDKLibraryException with the NACK's description.
            if (SessionEnd == null)
            {
                throw new SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionEnd event", "130").ErrorInfo.Description);
            }
            // The setting comes from the session data written at connect, keyed by the report's
            // session ID.
            SessionEnd(this, new SessionEndEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report, GetApplicationSettingInfo(e.Report.Session.ID)));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            if (JobStatusNotify == null)
            {
                throw new SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobStatusNotify event", "130").ErrorInfo.Description);
            }
            JobStatusNotifyEventArgs args = new JobStatusNotifyEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report, GetApplicationSettingInfo(e.Report.Session.ID));
            JobStatusNotify(this, args);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            if (PanelDialogClose == null)
            {
                throw new SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogClose event", "130").ErrorInfo.Description);
            }
            // Passes null for the application setting, unlike the other report handler.
            PanelDialogClose(this, new PanelDialogCloseEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report, null));
        }

        /// <summary>
        /// Authentication of a user at the panel: ApplicationAuthenticate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            if (ApplicationAuthenticate == null)
            {
                e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ApplicationAuthenticate event", "130");
                return;
            }
            ApplicationAuthenticateEventArgs args = new ApplicationAuthenticateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            ApplicationAuthenticate(this, args);
            e.Response = args.Response.BaseObject != null ? args.Response.BaseObject : args.Response.ToResAuthenticate();
        }

        /// <summary>
        /// A button on a panel dialog (the GeneralBrowser library's ButtonNotice event type): PanelDialogRequest,
        /// when a handler is attached (the Scan server answers that event type with its panel screens).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // Any other event type, a missing EventInfo or a missing handler returns with
            // e.Response untouched.
            if (e.Request.EventInfo == null || e.Request.EventInfo.Type != "0" || PanelDialogRequest == null)
            {
                return;
            }
            PanelDialogRequestEventArgs args = new PanelDialogRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            PanelDialogRequest(this, args);
            e.Response = args.Response.BaseObject != null ? args.Response.BaseObject : args.Response.ToResGetScreen();
        }

        /// <summary>
        /// The items of a panel dialog (screen type 100): PanelDialogItemsRequest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Other screen types return with e.Response untouched; because the method is virtual,
            // derived servers can override it to handle them.
            if (e.Request.Screen == null || e.Request.Screen.Type != "100")
            {
                return;
            }
            if (PanelDialogItemsRequest == null)
            {
                e.Response = new IF.ResGetDataNS.ResGetData();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogItemsRequest event", "130");
                return;
            }
            // Passes null as the application setting, unlike the authenticate and get-screen
            // handlers, which look it up by session.
            PanelDialogItemsRequestEventArgs args = new PanelDialogItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, null);
            PanelDialogItemsRequest(this, args);
            e.Response = args.Response.BaseObject != null ? args.Response.BaseObject : args.Response.ToResGetData();
        }

        public void StartService()
        {
            // Log settings are read at every StartService, unlike the listen settings. Both Init
            // calls must precede StartReceiveEventControl.
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
            m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);
            m_MainControlManager.StartReceiveEventControl();
        }

        public void StopService()
        {
            m_MainControlManager.StopReceiveEventControl();
        }

        /// <summary>
        /// Loads the applications' settings (XML files under the folder) of this server's application type.
        /// </summary>
        public int LoadApplicationSettingInfos(string directoryPath)
        {
            // Throws for a null path or a missing directory before anything is cleared.
            if (directoryPath == null)
                throw new ArgumentNullException("directoryPath");
            if (!Directory.Exists(directoryPath))
                throw new DirectoryNotFoundException();
            int successCount = 0;
            // Clearing first makes each call replace the whole set. Files that fail to load or
            // belong to another application type are skipped silently. For example, three XML
            // files, one malformed and one of another type, give a return of 1.
            m_ApplicationSettingInfos.Clear();
            foreach (string filePath in Directory.GetFiles(directoryPath, "*.xml", SearchOption.AllDirectories))
            {
                try
                {
                    GeneralBrowserApplicationSettingInfo info = new GeneralBrowserApplicationSettingInfo();
                    info.Load(filePath);
                    if (info.FunctionVersion != null && info.FunctionVersion.ApplicationType == m_ApplicationType)
                    {
                        m_ApplicationSettingInfos.Add(info);
                        ++successCount;
                    }
                }
                catch
                {
                }
            }
            return successCount;
        }

        public GeneralBrowserApplicationSettingInfo GetApplicationSettingInfo(string ipAddress, int applicationNo)
        {
            foreach (GeneralBrowserApplicationSettingInfo info in m_ApplicationSettingInfos)
            {
                // The first setting that matches both IP and number wins, so later duplicates are
                // never returned. When none match, the method returns null.
                if (ipAddress == info.MFPIPAddress && applicationNo == info.No)
                {
                    return info;
                }
            }
            return null;
        }

        public GeneralBrowserApplicationSettingInfo GetApplicationSettingInfo(string sessionID)
        {
            // Without session data this returns a new empty setting rather than null. With session
            // data but no stored key, the Hashtable indexer yields null.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
                return new GeneralBrowserApplicationSettingInfo();
            return (GeneralBrowserApplicationSettingInfo)sessionData[APP_SETTING];
        }

        public object GetSessionData(string sessionID, string key)
        {
            Hashtable data = m_MainControlManager.GetSessionData(sessionID);
            return data == null ? null : data[key];
        }

        public void SetSessionData(string sessionID, string key, object sessionData)
        {
            Hashtable data = m_MainControlManager.GetSessionData(sessionID);
            // A session with no data yet gets a new synchronized table; an existing key is
            // overwritten.
            if (data == null)
            {
                data = Hashtable.Synchronized(new Hashtable());
            }
            data[key] = sessionData;
            // The table is written back so the manager holds the new or changed data.
            m_MainControlManager.ChangeSessionData(sessionID, data);
        }

        public void DeleteSessionData(string sessionID)
        {
            m_MainControlManager.DeleteSessionData(sessionID);
        }

        public void Dispose()
        {
            // Stops receiving before disposing the manager. Clearing the reference leaves the
            // server unusable afterwards.
            StopService();
            m_MainControlManager.Dispose();
            m_MainControlManager = null;
        }
    }
}
