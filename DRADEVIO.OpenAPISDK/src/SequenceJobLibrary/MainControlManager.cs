/*
 * Manages one device address across several job-management message library versions. The caller
 * sets logging with InitCommonLibrarySetting and then calls InitDeviceCommunicationSetting, which
 * disposes any earlier libraries and builds one message library and receive wrapper per function
 * version. A SequenceManager, used by every request method, exists only when the send version is
 * 4.10. StartReceiveEventControl and StopReceiveEventControl switch all receive wrappers together,
 * and each wrapper's events are raised again with this object as sender. Dispose stops receiving
 * before it disposes the message libraries.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// The job-management sequence library for one device address, in the shape of the other
    /// sequence libraries' MainControlManager: InitDeviceCommunicationSetting builds one message
    /// library per function version (the one of FunctionVersionSetting, which also sends the
    /// application requests, plus those of the receive list), StartReceiveEventControl lets each
    /// receive the device's connect requests and job-log reports, which are raised as EventConnect
    /// and EventNotifyJobLogStatus.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Holds the address, both settings, the receive version list and the cached DeviceInfo;
        /// the public properties return these objects directly, not copies.
        /// </summary>
        private readonly Configuration m_Configuration = new Configuration();
        /// <summary>
        /// One receive wrapper per function version, started and stopped as a group.
        /// </summary>
        private readonly DevReqManagerCollection m_DevReqManagers = new DevReqManagerCollection();
        /// <summary>
        /// Message libraries this object owns; Clear disposes each of them.
        /// </summary>
        private readonly List<MessageControlBase> m_Mains = new List<MessageControlBase>();
        /// <summary>
        /// Null unless the send version is 4.10; RequireSequence throws while it is null.
        /// </summary>
        private SequenceManager m_SequenceManager;
        /// <summary>
        /// Null until InitCommonLibrarySetting; the receive collection and the sequence copy this
        /// reference when they are built, so a later InitCommonLibrarySetting reaches them only
        /// after InitDeviceCommunicationSetting runs again.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        private bool m_IsStartingReceiveEvent;

        public event ConnectEventHandler EventConnect;
        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;

        /// <summary>
        /// Only the IP address is set here; MacAddress can be set afterwards through AddressInfo,
        /// and it must be set before InitDeviceCommunicationSetting, because Address copies it into
        /// each message library only when a channel is built.
        /// </summary>
        public MainControlManager(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("ipAddress");
            }
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        public AddressInfo AddressInfo
        {
            get { return m_Configuration.AddressInfo; }
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return m_Configuration.CommonLibrarySetting; }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_Configuration.DeviceCommunicationSetting; }
        }

        /// <summary>
        /// Null until a GetDeviceInfo call returns TotalStatus "1".
        /// </summary>
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get { return m_Configuration.DeviceInfo; }
        }

        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        /// <summary>
        /// Must come before InitDeviceCommunicationSetting: CreateChannel passes these settings to
        /// each message library only if they are already stored, and skips them when null.
        /// </summary>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            // The log info is built before the first trace so that this call itself is logged; it
            // is tagged with this assembly's name and the IP address.
            m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_Configuration.AddressInfo.IPAddress,
                commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Configuration.CommonLibrarySetting = commonLibrarySetting;
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            InitDeviceCommunicationSetting(deviceCommunicationSetting, null);
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (deviceCommunicationSetting == null)
            {
                throw new SDKLibraryArgumentNullException("deviceCommunicationSetting");
            }
            // Receivers must stop before Clear disposes the libraries they run on.
            if (m_IsStartingReceiveEvent)
            {
                StopReceiveEventControl();
            }
            Clear();
            // Working on a clone keeps later changes to the caller's object from reaching the
            // built libraries or the stored configuration.
            DeviceCommunicationSetting setting = deviceCommunicationSetting.Clone();
            List<FunctionVersion> versions = new List<FunctionVersion>();
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion != null)
            {
                versions.AddRange(receiveFunctionVersionList.FunctionVersion);
            }
            FunctionVersion sendVersion = setting.FunctionVersionSetting != null ? setting.FunctionVersionSetting.FunctionVersion : null;
            // The send version goes first unless the list already has one mapping to the same
            // EnumVersion; a list of 3.6 and 4.10 with send version 4.0 becomes 4.0, 3.6, 4.10,
            // while send version 4.10 leaves the list as it is.
            if (sendVersion != null && versions.TrueForAll(v => FunctionVersionManager.ToEnumVersion(v) != FunctionVersionManager.ToEnumVersion(sendVersion)))
            {
                versions.Insert(0, sendVersion);
            }
            foreach (FunctionVersion version in versions)
            {
                FunctionVersionManager.EnumVersion enumVersion = FunctionVersionManager.ToEnumVersion(version);
                // Each version gets its own clone whose FunctionVersionSetting names only that
                // version, so each library's converter sees one version.
                DeviceCommunicationSetting versionSetting = setting.Clone();
                versionSetting.FunctionVersionSetting = new FunctionVersionSetting();
                versionSetting.FunctionVersionSetting.FunctionVersion = version.Clone();
                DevReqManager receive = CreateChannel(enumVersion, versionSetting, version == sendVersion);
                // The handlers raise the events again with this manager as sender; the event field
                // is read when a report arrives, so subscribers added after init still get it.
                receive.EventConnect += (s, e) => { if (EventConnect != null) EventConnect(this, e); };
                receive.EventNotifyJobLogStatus += (s, e) => { if (EventNotifyJobLogStatus != null) EventNotifyJobLogStatus(this, e); };
                m_DevReqManagers.Add(receive);
            }
            // Reached when there is no send version and the receive list is null or empty; the
            // earlier channels were already cleared, so after this throw the object has none.
            if (m_DevReqManagers.Count == 0)
            {
                throw new SDKLibraryNotSupportedException("Specified function version is not supported.");
            }
            // The collection gets the current log info only here.
            m_DevReqManagers.MFPLogInfo = m_MFPLogInfo;
            m_Configuration.DeviceCommunicationSetting = setting;
            // The list is stored by reference, not cloned.
            m_Configuration.ReceiveFunctionVersionList = receiveFunctionVersionList;
        }

        /// <summary>
        /// A version with no case throws in default; channels built earlier in the loop are already
        /// recorded and stay owned until the next Clear or Dispose.
        /// </summary>
        private DevReqManager CreateChannel(FunctionVersionManager.EnumVersion version, DeviceCommunicationSetting setting, bool send)
        {
            CommonLibrarySetting log = m_Configuration.CommonLibrarySetting;
            switch (version)
            {
                case FunctionVersionManager.EnumVersion.JobManagement1_0:
                    {
                        // Each case keeps the same order: create the library with this address,
                        // apply common settings if stored, apply communication settings, record it
                        // for disposal, then wrap it for receiving.
                        MessageJob1_0Library.MainControlManager main = new MessageJob1_0Library.MainControlManager(Address<MessageJob1_0Library.IF.AddressInfoNS.AddressInfo>());
                        if (log != null) main.InitCommonLibrarySetting(MessageJob.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(log));
                        main.InitDeviceCommunicationSetting(MessageJob.V1_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        m_Mains.Add(main);
                        return new MessageJob.V1_0.Receive.Receive(main);
                    }
                case FunctionVersionManager.EnumVersion.JobManagement3_5:
                    {
                        MessageJob3_5Library.MainControlManager main = new MessageJob3_5Library.MainControlManager(Address<MessageJob3_5Library.IF.AddressInfoNS.AddressInfo>());
                        if (log != null) main.InitCommonLibrarySetting(MessageJob.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(log));
                        main.InitDeviceCommunicationSetting(MessageJob.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        m_Mains.Add(main);
                        return new MessageJob.V3_5.Receive.Receive(main);
                    }
                case FunctionVersionManager.EnumVersion.JobManagement3_6:
                    {
                        MessageJob3_6Library.MainControlManager main = new MessageJob3_6Library.MainControlManager(Address<MessageJob3_6Library.IF.AddressInfoNS.AddressInfo>());
                        if (log != null) main.InitCommonLibrarySetting(MessageJob.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(log));
                        main.InitDeviceCommunicationSetting(MessageJob.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        m_Mains.Add(main);
                        return new MessageJob.V3_6.Receive.Receive(main);
                    }
                case FunctionVersionManager.EnumVersion.JobManagement4_0:
                    {
                        MessageJob4_0Library.MainControlManager main = new MessageJob4_0Library.MainControlManager(Address<MessageJob4_0Library.IF.AddressInfoNS.AddressInfo>());
                        if (log != null) main.InitCommonLibrarySetting(MessageJob.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(log));
                        main.InitDeviceCommunicationSetting(MessageJob.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        m_Mains.Add(main);
                        return new MessageJob.V4_0.Receive.Receive(main);
                    }
                case FunctionVersionManager.EnumVersion.JobManagement4_10:
                    {
                        MessageJob4_10Library.MainControlManager main = new MessageJob4_10Library.MainControlManager(Address<MessageJob4_10Library.IF.AddressInfoNS.AddressInfo>());
                        if (log != null) main.InitCommonLibrarySetting(MessageJob.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(log));
                        main.InitDeviceCommunicationSetting(MessageJob.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        m_Mains.Add(main);
                        // Only the 4.10 send channel gets a Sequence, built with the
                        // DeviceLoginSetting of its per-version clone.
                        if (send)
                        {
                            m_SequenceManager = new MessageJob.V4_10.Sequence.Sequence(main, setting.DeviceLoginSetting);
                            m_SequenceManager.MFPLogInfo = m_MFPLogInfo;
                        }
                        return new MessageJob.V4_10.Receive.Receive(main);
                    }
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException("Specified function version is not supported.");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
        }

        /// <summary>
        /// Needs each message library's AddressInfo to have public settable IPAddress and
        /// MacAddress properties; if either is missing, GetProperty returns null and the SetValue
        /// call throws a NullReferenceException.
        /// </summary>
        private T Address<T>() where T : class, new()
        {
            T address = new T();
            typeof(T).GetProperty("IPAddress").SetValue(address, m_Configuration.AddressInfo.IPAddress, null);
            typeof(T).GetProperty("MacAddress").SetValue(address, m_Configuration.AddressInfo.MacAddress, null);
            return address;
        }

        private SequenceManager RequireSequence()
        {
            if (m_SequenceManager == null)
            {
                // Only function version 4.10 sends application requests; the others only receive.
                throw new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
            }
            return m_SequenceManager;
        }

        /// <summary>
        /// The caller gets only the status; the device data reaches it through the DeviceInfo
        /// property.
        /// </summary>
        public StatusInfo GetDeviceInfo()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            IF.DeviceInfoNS.DeviceInfo deviceInfo = new IF.DeviceInfoNS.DeviceInfo();
            StatusInfo status = RequireSequence().GetDeviceInfo(ref deviceInfo);
            // On any other TotalStatus the previously cached DeviceInfo is kept.
            if (status.TotalStatus == "1")
            {
                m_Configuration.DeviceInfo = deviceInfo.Clone();
            }
            return status;
        }

        public StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (reqConfirm == null)
            {
                throw new SDKLibraryArgumentNullException("reqConfirm");
            }
            // resConfirm is passed on by ref, so the sequence can replace the caller's object.
            return RequireSequence().Confirm(reqConfirm, ref resConfirm);
        }

        public StatusInfo CreateLogFile(IF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (reqCreateLogFile == null)
            {
                throw new SDKLibraryArgumentNullException("reqCreateLogFile");
            }
            return RequireSequence().CreateLogFile(reqCreateLogFile);
        }

        public StatusInfo GetLogFile(IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile, ref IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (reqGetLogFile == null)
            {
                throw new SDKLibraryArgumentNullException("reqGetLogFile");
            }
            // As in Confirm, the response reaches the caller through the ref parameter.
            return RequireSequence().GetLogFile(reqGetLogFile, ref resGetLogFile);
        }

        public StatusInfo NotifyGetLogFile(IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (reqNotifyGetLogFile == null)
            {
                throw new SDKLibraryArgumentNullException("reqNotifyGetLogFile");
            }
            return RequireSequence().NotifyGetLogFile(reqNotifyGetLogFile);
        }

        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // An empty collection means InitDeviceCommunicationSetting has not succeeded, either
            // never called or having thrown.
            if (m_DevReqManagers.Count == 0)
            {
                throw new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting has not been called.");
            }
            // A second start does nothing, so the isCreateCache of a later call is ignored while
            // receiving runs.
            if (m_IsStartingReceiveEvent)
            {
                return;
            }
            m_DevReqManagers.StartReceiveEventControl(isCreateCache);
            // Set only after the start returns, so a start that throws leaves the flag false.
            m_IsStartingReceiveEvent = true;
        }

        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Stopping when not started does nothing, which lets Dispose and
            // InitDeviceCommunicationSetting call this in any state.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            m_DevReqManagers.StopReceiveEventControl();
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Drops every library, receive wrapper and the sequence; the stored configuration is left
        /// as it was.
        /// </summary>
        private void Clear()
        {
            foreach (MessageControlBase main in m_Mains)
            {
                main.Dispose();
            }
            m_Mains.Clear();
            m_DevReqManagers.Clear();
            m_SequenceManager = null;
        }

        /// <summary>
        /// Can be called more than once: the stop is skipped when not running, and Clear then finds
        /// empty lists.
        /// </summary>
        public void Dispose()
        {
            StopReceiveEventControl();
            Clear();
        }
    }
}
