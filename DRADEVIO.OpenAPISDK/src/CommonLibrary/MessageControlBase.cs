/*
 * Holds one device's addresses and settings and runs sending and receiving for it. The settings
 * arrive as DataModelsBase objects of the calling library's own types and are read by public
 * property name through Get, so a missing property reads as null. InitDeviceCommunicationSetting
 * must run before StartReceiveEventControl or Send, both of which go through RequireSetting.
 * InitCommonLibrarySetting is optional; calling it first sends their log lines to the file. Each
 * Send builds a new MessageSender from SendSetting, while receiving runs through the one
 * DevReqDispatcher made in the constructor, which the start and stop methods and Dispose control.
 */
using System;
using System.Net;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using ReceiveFunctionVersion = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// What every message library's MainControlManager does for one device address: it keeps the
    /// common library and device communication settings (the library's own setting classes, read
    /// here by their property names), sends application requests through a MessageSender built
    /// from SendSetting, and receives device requests through a DevReqDispatcher listening as
    /// ReceiveSetting and FunctionVersionSetting say.
    /// </summary>
    public abstract class MessageControlBase : IDisposable
    {
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting has not been called.";

        private readonly DevReqDispatcher m_Dispatcher;
        /// <summary>
        /// Null until InitDeviceCommunicationSetting is called; RequireSetting throws while it is
        /// null.
        /// </summary>
        private DataModelsBase m_DeviceCommunicationSetting;
        /// <summary>
        /// Null until InitCommonLibrarySetting finds a LogInfo; until then SDKTrace calls write to
        /// System.Diagnostics.Trace.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        protected MessageControlBase(DataModelsBase addressInfo)
        {
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            // A missing IPAddress or MacAddress property reads as null instead of throwing; a
            // property whose type is not string makes the cast throw.
            IPAddress = (string)Get(addressInfo, "IPAddress");
            MacAddress = (string)Get(addressInfo, "MacAddress");
            // The dispatcher is created once per instance and kept for its lifetime, so repeated
            // starts reuse it.
            m_Dispatcher = new DevReqDispatcher(this);
        }

        public string IPAddress { get; private set; }
        public string MacAddress { get; private set; }

        protected DevReqDispatcher Dispatcher
        {
            get { return m_Dispatcher; }
        }

        protected DataModelsBase Setting
        {
            get { return m_DeviceCommunicationSetting; }
        }

        protected MFPLogInfo MFPLogInfo
        {
            get { return m_MFPLogInfo; }
        }

        public void InitCommonLibrarySetting(DataModelsBase commonLibrarySetting)
        {
            // A null setting, or one without LogInfo, leaves the current log info unchanged,
            // whether or not one was set.
            object logInfo = commonLibrarySetting == null ? null : Get(commonLibrarySetting, "LogInfo");
            if (logInfo == null)
            {
                return;
            }
            // The derived class's namespace names the library in each line. OutputType and MaxSize
            // must be int properties: a missing one reads as null and the unboxing cast throws.
            m_MFPLogInfo = new MFPLogInfo(this, GetType().Namespace, IPAddress,
                (int)Get(logInfo, "OutputType"), (string)Get(logInfo, "OutputFolder"), (int)Get(logInfo, "MaxSize"));
            m_Dispatcher.MFPLogInfo = m_MFPLogInfo;
            // The receive manager is one shared object, so it uses the Logger of whichever
            // instance called this last.
            MainReceiveManagerSingleton.GetInstance().Logger = m_MFPLogInfo.Logger;
        }

        public void InitDeviceCommunicationSetting(DataModelsBase deviceCommunicationSetting)
        {
            if (deviceCommunicationSetting == null)
            {
                throw new SDKLibraryArgumentNullException("deviceCommunicationSetting");
            }
            // Logged through the log info set so far, so calling InitCommonLibrarySetting first
            // puts this XML in the file.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public virtual void StartReceiveEventControl(bool createCache)
        {
            object receive = Get(RequireSetting(), "ReceiveSetting");
            if (receive == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set.");
            }
            ReceiveSetting receiveSetting = new ReceiveSetting();
            // Convert.ToUInt16 throws OverflowException for values outside 0 to 65535 and turns
            // null into 0.
            receiveSetting.Port = Convert.ToUInt16(Get(receive, "Port"));
            receiveSetting.Ssl = (bool)Get(receive, "Ssl");
            receiveSetting.CertificateFilePath = (string)Get(receive, "CertificateFilePath");
            receiveSetting.ClientCertificateRequired = (bool)Get(receive, "ClientCertificateRequired");
            // These unboxing casts need properties of exactly bool or int; a missing property
            // throws.
            receiveSetting.Timeout = (int)Get(receive, "Timeout");
            receiveSetting.KeepAliveTimeout = (int)Get(receive, "KeepAliveTimeout");
            // Cast to Enum, so any enum type the library uses for SslProtocolType passes through.
            receiveSetting.SslProtocolType = (Enum)Get(receive, "SslProtocolType");

            // Get on a null target returns null, so a missing FunctionVersionSetting or
            // FunctionVersion leaves functionVersion null.
            object version = Get(Get(m_DeviceCommunicationSetting, "FunctionVersionSetting"), "FunctionVersion");
            ReceiveFunctionVersion functionVersion = null;
            if (version != null)
            {
                functionVersion = new ReceiveFunctionVersion();
                // The receiving side takes each version field as a string, so the setting's
                // properties must be strings here.
                functionVersion.ApplicationType = (string)Get(version, "ApplicationType");
                functionVersion.Major = (string)Get(version, "Major");
                functionVersion.Minor = (string)Get(version, "Minor");
                functionVersion.Special = (string)Get(version, "Special");
            }
            // The cache is made before Start, so it exists by the time the dispatcher is started.
            if (createCache)
            {
                m_Dispatcher.CreateCache();
            }
            SDKTrace.Trace(string.Format("Start receiving on port {0}", receiveSetting.Port), m_MFPLogInfo);
            m_Dispatcher.Start(IPAddress, MacAddress, receiveSetting, functionVersion);
        }

        public virtual void StopReceiveEventControl()
        {
            m_Dispatcher.Stop();
        }

        /// <summary>
        /// The settings are read anew on each call, so a change to SendSetting takes effect on the
        /// next Send; the status is returned and the reply is written to response.
        /// </summary>
        protected TStatus Send<TStatus, TRes>(string messageName, DataModelsBase request, ref TRes response)
            where TStatus : DataModelsBase, new()
            where TRes : DataModelsBase, new()
        {
            object send = Get(RequireSetting(), "SendSetting");
            if (send == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.SendSetting is not set.");
            }
            MessageSender sender = new MessageSender(IPAddress);
            sender.MFPLogInfo = m_MFPLogInfo;
            sender.Port = (int)Get(send, "Port");
            sender.Ssl = (bool)Get(send, "Ssl");
            sender.CertificateFile = (string)Get(send, "CertificateFile");
            // A Timeout of 0 or less keeps MessageSender's own default; a Timeout of 3000 sets
            // 3000.
            if ((int)Get(send, "Timeout") > 0)
            {
                sender.Timeout = (int)Get(send, "Timeout");
            }
            object proxy = Get(send, "ProxySetting");
            // A proxy is used only when ProxySetting is present and Enable is true.
            if (proxy != null && (bool)Get(proxy, "Enable"))
            {
                sender.ProxyAddress = (string)Get(proxy, "ProxyAddress");
                sender.ProxyCredentials = (NetworkCredential)Get(proxy, "Credentials");
            }
            object authentication = Get(send, "OpenAPIAuthentication");
            // Without OpenAPIAuthentication the sender's user name and password stay unset.
            if (authentication != null)
            {
                sender.UserName = (string)Get(authentication, "UserName");
                sender.Password = (string)Get(authentication, "Password");
            }
            return sender.Send<TStatus, TRes>(messageName, request, ref response);
        }

        protected DataModelsBase RequireSetting()
        {
            if (m_DeviceCommunicationSetting == null)
            {
                throw new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
            }
            return m_DeviceCommunicationSetting;
        }

        /// <summary>
        /// Reads a public property by name. A null target or an unknown name gives null, so chained
        /// calls such as Get(Get(x, "A"), "B") return null for missing parts instead of throwing.
        /// </summary>
        private static object Get(object target, string property)
        {
            if (target == null)
            {
                return null;
            }
            PropertyInfo info = target.GetType().GetProperty(property);
            return info == null ? null : info.GetValue(target, null);
        }

        public void Dispose()
        {
            // Disposal only stops the dispatcher; the stored settings and log info remain.
            StopReceiveEventControl();
        }
    }
}
