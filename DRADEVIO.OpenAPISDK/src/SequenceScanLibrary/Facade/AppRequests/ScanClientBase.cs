/*
 * Prepares and applies the communication settings for one device's Scan application requests. The
 * constructor fills a complete DeviceCommunicationSetting, taking the receive part from
 * SDKServicePointManager. SetClientProtocol copies a request's OpenAPIClientProtocol into the send
 * and function-version parts, first overwriting port, SSL and versions from the device's
 * description when the protocol asks for that. UpdateMainControlManagerSetting pushes changed log
 * values, and it pushes the device setting only after SetClientProtocol. The code therefore needs
 * this order: SetClientProtocol, UpdateMainControlManagerSetting, the send, then
 * CheckConnectionResult on the returned status.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using GeneralBrowserIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SequenceCommonLibraryIF = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// One device's client of the Scan library's application requests (in the shape of the GeneralBrowser client):
    /// the settings of the request's ClientProtocol (or of the device's description) and SDKServicePointManager
    /// become the main control manager's communication setting before each request, and a NACK or fault in the
    /// answer becomes an exception.
    /// </summary>
    internal abstract class ScanClientBase : IOpenAPIClient
    {
        /// <summary>
        /// The application type whose function versions ReadDeviceDescription looks for in the
        /// device's description.
        /// </summary>
        private ApplicationType m_ApplicationType;
        protected MainControlManager m_MainControlManager;
        /// <summary>
        /// Built once and reused. SetClientProtocol overwrites its send and function-version parts
        /// in place, while the receive part keeps the values read at construction.
        /// </summary>
        private GeneralBrowserIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_RequestSetting;
        /// <summary>
        /// Holds the last log values given to the manager, which are compared with
        /// SDKServicePointManager on each update.
        /// </summary>
        private GeneralBrowserIF.CommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;
        /// <summary>
        /// Set by SetClientProtocol and cleared once the setting is pushed, so the manager's device
        /// setting is re-initialised only after a protocol was taken.
        /// </summary>
        private bool m_UpdatedSetting;

        protected ScanClientBase(string ipAddress, ApplicationType applicationType)
        {
            m_ApplicationType = applicationType;
            // The manager is built from the IP address alone, and IPAddress below reads it back
            // from the manager's AddressInfo.
            m_MainControlManager = new MainControlManager(ipAddress);
            m_LogSetting = new GeneralBrowserIF.CommonLibrarySettingNS.CommonLibrarySetting();
            m_LogSetting.LogInfo = new GeneralBrowserIF.CommonLibrarySettingNS.LogInfo();
            m_RequestSetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            m_RequestSetting.ReceiveSetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.ReceiveSetting();
            // The receive values are copied from SDKServicePointManager only here, so later
            // changes there do not reach this client's setting.
            m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            // Every nested object is created up front, so SetClientProtocol can assign fields
            // without null checks.
            m_RequestSetting.FunctionVersionSetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.FunctionVersionSetting();
            m_RequestSetting.SendSetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new GeneralBrowserIF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
            m_RequestSetting.SendSetting.OpenAPIVersion = new GeneralBrowserIF.DeviceCommunicationSettingNS.OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new GeneralBrowserIF.DeviceCommunicationSettingNS.ProtocolVersion();
            m_RequestSetting.SendSetting.ProxySetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.ProxySetting();
            m_RequestSetting.SessionSetting = new GeneralBrowserIF.DeviceCommunicationSettingNS.SessionSetting();
            m_RequestSetting.SessionSetting.AutoNumberSetting = true;
            // m_UpdatedSetting is still false at this point, so this setting is not handed to the
            // manager until SetClientProtocol has run.
            m_RequestSetting.SessionSetting.ConfirmSessionTimer = 0;
        }

        public string IPAddress
        {
            get { return m_MainControlManager.AddressInfo.IPAddress; }
        }

        /// <summary>
        /// Takes the request's protocol: the device's port, SSL, OpenAPI version and function version come from its
        /// description when the protocol asks for it (and the protocol is told them), else from the protocol.
        /// </summary>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            // Reading the description changes the protocol object itself (port, SSL, OpenAPI and
            // function versions). The caller's protocol keeps these values afterwards, and the
            // copy below picks them up.
            if (protocol.UseDeviceDescription)
            {
                if (!ReadDeviceDescription(protocol))
                {
                    // When the read fails, the request stops here and none of the protocol's
                    // values are applied.
                    throw new SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            GeneralBrowserIF.DeviceCommunicationSettingNS.SendSetting send = m_RequestSetting.SendSetting;
            send.Port = protocol.Port;
            send.Ssl = protocol.Ssl;
            send.Timeout = protocol.RequestTimeout;
            // A null certificate file and a null Special both become empty strings, and missing
            // proxy credentials become an empty NetworkCredential.
            send.CertificateFile = protocol.CertificateFile ?? string.Empty;
            // A direct numeric cast, so it depends on the two SslProtocolType enums sharing their
            // numeric values.
            send.SslProtocolType = (GeneralBrowserIF.DeviceCommunicationSettingNS.SslProtocolType)protocol.SslProtocolType;
            send.OpenAPIAuthentication.UserName = protocol.OpenAPIAuthentication.LoginName;
            send.OpenAPIAuthentication.Password = protocol.OpenAPIAuthentication.Password;
            // Versions go into the setting as decimal text; for example, Major 2 and Minor 1
            // become "2" and "1".
            send.OpenAPIVersion.ProtocolVersion.Major = protocol.OpenAPIVersion.Major.ToString();
            send.OpenAPIVersion.ProtocolVersion.Minor = protocol.OpenAPIVersion.Minor.ToString();
            // The proxy is enabled exactly when ProxyUri is set, and its address is the URI's
            // absolute form.
            send.ProxySetting.Enable = protocol.ProxyUri != null;
            send.ProxySetting.ProxyAddress = protocol.ProxyUri == null ? null : protocol.ProxyUri.AbsoluteUri;
            send.ProxySetting.Credentials = protocol.ProxyCredentials ?? new NetworkCredential(string.Empty, string.Empty);
            GeneralBrowserIF.Common.FunctionVersionNS.FunctionVersion version = new GeneralBrowserIF.Common.FunctionVersionNS.FunctionVersion();
            // The application type is sent as the text of its integer value, the same form that
            // ReadDeviceDescription compares against the description's function types.
            version.ApplicationType = ((int)protocol.FunctionVersion.ApplicationType).ToString();
            version.Major = protocol.FunctionVersion.Major.ToString();
            version.Minor = protocol.FunctionVersion.Minor.ToString();
            version.Special = protocol.FunctionVersion.Special ?? string.Empty;
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = version;
            // Marks the setting for UpdateMainControlManagerSetting; until that runs, the manager
            // still holds the previous values.
            m_UpdatedSetting = true;
        }

        private bool ReadDeviceDescription(OpenAPIClientProtocol protocol)
        {
            SequenceCommonLibraryIF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting = new SequenceCommonLibraryIF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            setting.IPAddress = IPAddress;
            setting.ProxySetting = new SequenceCommonLibraryIF.DeviceDescriptionSettingNS.ProxySetting();
            setting.ProxySetting.Enable = protocol.ProxyUri != null;
            setting.ProxySetting.ProxyAddress = protocol.ProxyUri == null ? null : protocol.ProxyUri.AbsoluteUri;
            // Unlike in the send setting, missing proxy credentials are passed on as null here.
            setting.ProxySetting.Credentials = protocol.ProxyCredentials;
            SequenceCommonLibraryIF.DeviceDescriptionNS.DeviceDescription desc = new SequenceCommonLibraryIF.DeviceDescriptionNS.DeviceDescription();
            SequenceCommonLibraryIF.ResultStatusNS.ResultStatus ret = new SequenceCommonLibrary.DeviceDescriptionManager().GetDeviceDescription(setting, ref desc);
            // The read fails when the result status is anything other than SUCCESS or when no
            // description came back. A description that lacks sections still counts as a success.
            if (ret.ResultStatusInfo != ((int)SequenceCommonLibraryIF.ResultStatusNS.ResultStatusInfo.SUCCESS).ToString() || desc == null)
            {
                return false;
            }
            // Port and SSL change only when the description has an OpenAPI configuration;
            // otherwise the protocol keeps its own values.
            if (desc.Configuration != null && desc.Configuration.OpenApiConfiguration != null)
            {
                protocol.Port = desc.Configuration.OpenApiConfiguration.PortNo;
                protocol.Ssl = desc.Configuration.OpenApiConfiguration.Ssl;
                if (desc.Configuration.SupportVersionList != null && desc.Configuration.SupportVersionList.SupportVersion != null)
                {
                    SequenceCommonLibraryIF.DeviceDescriptionNS.OpenApiVersion best = null;
                    foreach (SequenceCommonLibraryIF.DeviceDescriptionNS.SupportVersion supportVersion in desc.Configuration.SupportVersionList.SupportVersion)
                    {
                        SequenceCommonLibraryIF.DeviceDescriptionNS.ProtocolVersion v = supportVersion.OpenApiVersion.ProtocolVersion;
                        // Keeps the highest OpenAPI version, comparing major and then minor. For
                        // example, among 1.5, 2.0 and 2.3 in that order, 1.5 is replaced by 2.0
                        // and then by 2.3. An equal version that comes later does not replace the
                        // earlier one.
                        if (best == null || best.ProtocolVersion.Major < v.Major || (best.ProtocolVersion.Major == v.Major && best.ProtocolVersion.Minor < v.Minor))
                        {
                            best = supportVersion.OpenApiVersion;
                        }
                    }
                    // If the list yields no entry, the protocol's OpenAPI version stays as it was.
                    if (best != null)
                    {
                        protocol.OpenAPIVersion.Major = (int)best.ProtocolVersion.Major;
                        protocol.OpenAPIVersion.Minor = (int)best.ProtocolVersion.Minor;
                    }
                }
            }
            if (desc.External != null && desc.External.FunctionInfoList != null && desc.External.FunctionInfoList.FunctionInfo != null)
            {
                SequenceCommonLibraryIF.DeviceDescriptionNS.FunctionInfo best = null;
                foreach (SequenceCommonLibraryIF.DeviceDescriptionNS.FunctionInfo info in desc.External.FunctionInfoList.FunctionInfo)
                {
                    // An entry counts only if its type text equals this client's application type
                    // as integer text and FunctionVersionManager accepts its version. Among the
                    // entries that count, the highest major and then minor wins, in the same way
                    // as above.
                    if (((int)m_ApplicationType).ToString() == info.Type.ToString() && FunctionVersionManager.IsSupportedFunctionVersion(info)
                        && (best == null || best.FunctionVersion.Major < info.FunctionVersion.Major
                            || (best.FunctionVersion.Major == info.FunctionVersion.Major && best.FunctionVersion.Minor < info.FunctionVersion.Minor)))
                    {
                        best = info;
                    }
                }
                if (best != null)
                {
                    protocol.FunctionVersion.ApplicationType = m_ApplicationType;
                    protocol.FunctionVersion.Major = (int)best.FunctionVersion.Major;
                    protocol.FunctionVersion.Minor = (int)best.FunctionVersion.Minor;
                    // Special is set to empty text whenever a version is taken from the
                    // description.
                    protocol.FunctionVersion.Special = string.Empty;
                }
            }
            // Returns true even when the description had neither section, in which case the
            // protocol is left untouched.
            return true;
        }

        protected void UpdateMainControlManagerSetting()
        {
            // The log setting is sent again when the manager has none yet, or when the level,
            // folder or maximum size in SDKServicePointManager differs from the values last sent.
            // For example, raising MaxFileSize between two requests re-initialises logging on the
            // next one.
            if (m_MainControlManager.CommonLibrarySetting == null
                || m_LogSetting.LogInfo.OutputType != (int)SDKServicePointManager.Log.LogLevel
                || m_LogSetting.LogInfo.OutputFolder != SDKServicePointManager.Log.OutputDirectory
                || m_LogSetting.LogInfo.MaxSize != SDKServicePointManager.Log.MaxFileSize)
            {
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }
            if (m_UpdatedSetting)
            {
                // The device setting is pushed at most once per SetClientProtocol, and only after
                // the log setting.
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
                m_UpdatedSetting = false;
            }
        }

        /// <summary>
        /// Throws the device's NACK (SDKLibraryNackException) or fault (SDKLibraryFaultException) of an answer.
        /// </summary>
        protected static void CheckConnectionResult(GeneralBrowserIF.StatusInfoNS.StatusInfo statusInfo)
        {
            // An OK total status returns at once; the status is compared with the integer text of
            // TotalStatusEnum.OK.
            if (statusInfo.TotalStatus == ((int)GeneralBrowserIF.StatusInfoNS.TotalStatusEnum.OK).ToString())
            {
                return;
            }
            // The first error entry decides the exception. A NACK entry becomes
            // SDKLibraryNackException with its process name, code and description, and any other
            // entry becomes SDKLibraryFaultException built from its fault code, string and detail.
            foreach (GeneralBrowserIF.StatusInfoNS.StatusErrorInfo error in statusInfo.ErrorInfoList.StatusErrorInfo)
            {
                if (error.StatusID == ((int)GeneralBrowserIF.StatusInfoNS.StatusErrorInfoID.NACK).ToString())
                {
                    throw new SDKLibraryNackException(error.ProcessName, error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description);
                }
                throw new SDKLibraryFaultException(error.Fault.faultcode, error.Fault.faultstring,
                    new FaultDetail(error.Fault.detail.Result.FaultRequest, error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription));
            }
        }
    }
}
