/*
 * Talks to one device through a separately built message-link library for each function version.
 * InitDeviceCommunicationSetting throws away any existing channels and builds one channel for the
 * send version and one for each listed receive version. Each channel gets its library manager, a
 * sender and a receiver. SetApplicationInfo goes only through the send channel. Start and
 * StopReceiveEventControl reach every channel, and device requests from any channel are raised
 * again with this manager as the sender. Call InitCommonLibrarySetting before
 * InitDeviceCommunicationSetting: a channel reads the log info and common setting only when it is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Link sequence manager of one device: picks the message library of the function version,
    /// sends the application requests through it and relays the device requests of every
    /// function version it listens for.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Holds the three objects built for one function version. Sequence and Receive are both
        /// built on the same Main, and disposing Main is the only teardown the manager does for a
        /// channel.
        /// </summary>
        private sealed class Channel
        {
            public readonly MessageControlBase Main;
            public readonly SequenceManager Sequence;
            public readonly DevReqManager Receive;

            public Channel(MessageControlBase main, SequenceManager sequence, DevReqManager receive)
            {
                Main = main;
                Sequence = sequence;
                Receive = receive;
            }
        }

        /// <summary>
        /// Keeps the address, the common setting, the cloned device setting and the receive version
        /// list, each as last accepted.
        /// </summary>
        private readonly Configuration m_Configuration = new Configuration();
        /// <summary>
        /// Gets one entry per item of the version list built in InitDeviceCommunicationSetting.
        /// Duplicate entries in the caller's receive list give duplicate channels. The list is
        /// empty before the first Init and after Dispose.
        /// </summary>
        private readonly List<Channel> m_Channels = new List<Channel>();
        /// <summary>
        /// Points to the channel whose version equals the send version. If several entries match,
        /// the last one wins. It stays null when the setting names no function version.
        /// </summary>
        private Channel m_SendChannel;
        /// <summary>
        /// Stays null until InitCommonLibrarySetting runs. Each channel holds the value it was
        /// given when created, so replacing it later does not reach existing channels.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Is true from a successful start until Stop. It makes a second start a no-op and lets
        /// Init stop receiving before it rebuilds the channels.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// Raised from any channel's receiver, with this manager in place of the original sender
        /// and the event args passed on unchanged.
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo;
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;

        /// <summary>
        /// Only the IP address is filled in; MacAddress keeps whatever default a new AddressInfo
        /// has.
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

        /// <summary>
        /// Keeps the caller's AddressInfo object itself, so any later change the caller makes is
        /// read when channels are built.
        /// </summary>
        public MainControlManager(AddressInfo addressInfo)
        {
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            m_Configuration.AddressInfo = addressInfo;
        }

        /// <summary>
        /// Returns the stored object itself, not a copy.
        /// </summary>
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

        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        /// <summary>
        /// Validates the whole path down to the log folder and builds the log info from this
        /// assembly's name and the device IP. The common setting is then stored for channels
        /// created later. Channels already created keep their own copy of the earlier settings.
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
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // Enum.IsDefined rejects any OutputType that is not a named SDKLogLevel member; for
            // example, a value cast from 99 fails here.
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            m_MFPLogInfo = new MFPLogInfo(
                this,
                Assembly.GetExecutingAssembly().GetName().Name,
                m_Configuration.AddressInfo.IPAddress,
                commonLibrarySetting.LogInfo.OutputType,
                commonLibrarySetting.LogInfo.OutputFolder,
                commonLibrarySetting.LogInfo.MaxSize);
            // Runs after m_MFPLogInfo is assigned, so this call is logged with the new log info.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Stored last, so if an argument is rejected the previous common setting stays.
            m_Configuration.CommonLibrarySetting = commonLibrarySetting;
        }

        /// <summary>
        /// Sets the communication of the function version in the setting; requests go through it.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // A null list means only the send version gets a channel.
            InitDeviceCommunicationSetting(deviceCommunicationSetting, null);
        }

        /// <summary>
        /// Sets the communication of the function version in the setting and of every listed
        /// function version the device requests may come in.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (deviceCommunicationSetting == null)
            {
                throw new SDKLibraryArgumentNullException("deviceCommunicationSetting");
            }
            // The old receivers are stopped before disposal. Receiving is not restarted
            // afterwards, so the caller must call StartReceiveEventControl again.
            if (m_IsStartingReceiveEvent)
            {
                StopReceiveEventControl();
            }
            // The old channels are gone even if this call later throws, for example on an empty
            // version list.
            DisposeChannels();

            // Works on a clone, so later changes to the caller's object do not reach the channels.
            DeviceCommunicationSetting setting = deviceCommunicationSetting.Clone();
            List<FunctionVersion> versions = new List<FunctionVersion>();
            if (receiveFunctionVersionList != null)
            {
                versions.AddRange(receiveFunctionVersionList);
            }
            FunctionVersion sendVersion = setting.FunctionVersionSetting != null ? setting.FunctionVersionSetting.FunctionVersion : null;
            // The send version goes first unless the list already has one with the same
            // ApplicationType, Major and Minor. For example, send 4.8 with list [4.6] gives [4.8,
            // 4.6], while list [4.6, 4.8] stays as is.
            if (sendVersion != null && versions.TrueForAll(v => !SameVersion(v, sendVersion)))
            {
                versions.Insert(0, sendVersion);
            }
            // Throws when there is no send version and no receive version.
            if (versions.Count == 0)
            {
                throw new SDKLibraryNotSupportedException("Specified function version is not supported.");
            }

            // If CreateChannel throws for one version, the channels built before it stay in
            // m_Channels and m_Configuration keeps its earlier settings.
            foreach (FunctionVersion version in versions)
            {
                // Each version gets its own clone of the setting, with only the function version
                // replaced by a clone of that entry.
                DeviceCommunicationSetting versionSetting = setting.Clone();
                versionSetting.FunctionVersionSetting = new FunctionVersionSetting();
                versionSetting.FunctionVersionSetting.FunctionVersion = version.Clone();
                // FunctionVersionManager maps the version to the enum that CreateChannel switches
                // on. The channel's library is initialized inside CreateChannel, before log info
                // is set here.
                Channel channel = CreateChannel(new FunctionVersionManager(version).Version, versionSetting);
                channel.Sequence.MFPLogInfo = m_MFPLogInfo;
                channel.Receive.MFPLogInfo = m_MFPLogInfo;
                // The lambda captures this, so handlers see this manager as the sender instead of
                // the channel's receiver.
                channel.Receive.EventGetApplicationInfo += (s, e) => EventGetApplicationInfo(this, e);
                channel.Receive.EventNotifyGetApplicationInfo += (s, e) => EventNotifyGetApplicationInfo(this, e);
                channel.Receive.EventNotifySetApplicationInfo += (s, e) => EventNotifySetApplicationInfo(this, e);
                channel.Receive.EventNotifyCompleteSetApplicationInfo += (s, e) => EventNotifyCompleteSetApplicationInfo(this, e);
                m_Channels.Add(channel);
                if (sendVersion != null && SameVersion(version, sendVersion))
                {
                    m_SendChannel = channel;
                }
            }
            // Stores the first clone, which still has the caller's FunctionVersionSetting; the
            // receive list is stored as the same object the caller passed.
            m_Configuration.DeviceCommunicationSetting = setting;
            m_Configuration.ReceiveFunctionVersionList = receiveFunctionVersionList;
        }

        /// <summary>
        /// Compares only ApplicationType, Major and Minor; other members of FunctionVersion play no
        /// part in matching.
        /// </summary>
        private static bool SameVersion(FunctionVersion a, FunctionVersion b)
        {
            return a.ApplicationType == b.ApplicationType && a.Major == b.Major && a.Minor == b.Minor;
        }

        /// <summary>
        /// Each supported case does the same steps with its own library's types. It builds that
        /// library's address from the stored IP and MAC, creates its manager, applies the converted
        /// common setting if one is set, then the converted device setting, and wraps the manager
        /// in that version's sender and receiver.
        /// </summary>
        private Channel CreateChannel(FunctionVersionManager.EnumVersion version, DeviceCommunicationSetting setting)
        {
            switch (version)
            {
                case FunctionVersionManager.EnumVersion.V4_5:
                    {
                        MessageLink4_5Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_5Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_5Library.MainControlManager main = new MessageLink4_5Library.MainControlManager(address);
                        // This is skipped when InitCommonLibrarySetting has not been called yet;
                        // calling it later does not reach this manager.
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        // Applied after the common setting, on the per-version setting passed in.
                        main.InitDeviceCommunicationSetting(MessageLink.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        // The sender and receiver share this one library manager, which
                        // DisposeChannels later disposes.
                        return new Channel(main, new MessageLink.V4_5.Sequence.Sequence(main), new MessageLink.V4_5.Receive.Receive(main));
                    }
                // Follows the same steps as V4_5, with the 4.6 library and its converters.
                case FunctionVersionManager.EnumVersion.V4_6:
                    {
                        MessageLink4_6Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_6Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_6Library.MainControlManager main = new MessageLink4_6Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_6.Sequence.Sequence(main), new MessageLink.V4_6.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_7:
                    {
                        MessageLink4_7Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_7Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_7Library.MainControlManager main = new MessageLink4_7Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_7.Sequence.Sequence(main), new MessageLink.V4_7.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_8:
                    {
                        MessageLink4_8Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_8Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_8Library.MainControlManager main = new MessageLink4_8Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_8.Sequence.Sequence(main), new MessageLink.V4_8.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_9:
                    {
                        MessageLink4_9Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_9Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_9Library.MainControlManager main = new MessageLink4_9Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_9.Sequence.Sequence(main), new MessageLink.V4_9.Receive.Receive(main));
                    }
                // Follows the same steps, with the 4.10 library and its converters.
                case FunctionVersionManager.EnumVersion.V4_10:
                    {
                        MessageLink4_10Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_10Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_10Library.MainControlManager main = new MessageLink4_10Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_10.Sequence.Sequence(main), new MessageLink.V4_10.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_11:
                    {
                        MessageLink4_11Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_11Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_11Library.MainControlManager main = new MessageLink4_11Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_11.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_11.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_11.Sequence.Sequence(main), new MessageLink.V4_11.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_12:
                    {
                        MessageLink4_12Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_12Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_12Library.MainControlManager main = new MessageLink4_12Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_12.Sequence.Sequence(main), new MessageLink.V4_12.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V4_13:
                    {
                        MessageLink4_13Library.IF.AddressInfoNS.AddressInfo address = new MessageLink4_13Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink4_13Library.MainControlManager main = new MessageLink4_13Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V4_13.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V4_13.Sequence.Sequence(main), new MessageLink.V4_13.Receive.Receive(main));
                    }
                // The 5.x cases follow the same steps with the 5.0 and 5.1 libraries.
                case FunctionVersionManager.EnumVersion.V5_0:
                    {
                        MessageLink5_0Library.IF.AddressInfoNS.AddressInfo address = new MessageLink5_0Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink5_0Library.MainControlManager main = new MessageLink5_0Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V5_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V5_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V5_0.Sequence.Sequence(main), new MessageLink.V5_0.Receive.Receive(main));
                    }
                case FunctionVersionManager.EnumVersion.V5_1:
                    {
                        MessageLink5_1Library.IF.AddressInfoNS.AddressInfo address = new MessageLink5_1Library.IF.AddressInfoNS.AddressInfo();
                        address.IPAddress = m_Configuration.AddressInfo.IPAddress;
                        address.MacAddress = m_Configuration.AddressInfo.MacAddress;
                        MessageLink5_1Library.MainControlManager main = new MessageLink5_1Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            main.InitCommonLibrarySetting(MessageLink.V5_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        main.InitDeviceCommunicationSetting(MessageLink.V5_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                        return new Channel(main, new MessageLink.V5_1.Sequence.Sequence(main), new MessageLink.V5_1.Receive.Receive(main));
                    }
                // Any enum value without a case is logged as fatal before the exception is thrown.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException("Specified function version is not supported.");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
        }

        /// <summary>
        /// Sends only through the send channel; channels built just for receive versions are never
        /// used here.
        /// </summary>
        public StatusInfo SetApplicationInfo(ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (reqSetApplicationInfo == null)
            {
                throw new SDKLibraryArgumentNullException("reqSetApplicationInfo");
            }
            // This is null before Init, after Dispose, or when the setting had only receive
            // versions.
            if (m_SendChannel == null)
            {
                throw new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting has not been called.");
            }
            return m_SendChannel.Sequence.SetApplicationInfo(reqSetApplicationInfo);
        }

        /// <summary>
        /// Starts receiving without creating a cache.
        /// </summary>
        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (m_Channels.Count == 0)
            {
                throw new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting has not been called.");
            }
            // A second start does nothing, even with a different isCreateCache, until Stop is
            // called.
            if (m_IsStartingReceiveEvent)
            {
                return;
            }
            // Every channel's receiver starts with the same isCreateCache. The flag is set only
            // after all have started, so if one throws it stays false.
            foreach (Channel channel in m_Channels)
            {
                channel.Receive.StartReceiveEventControl(isCreateCache);
            }
            m_IsStartingReceiveEvent = true;
        }

        /// <summary>
        /// Does nothing unless a start succeeded. Init and Dispose both call this, so it must stay
        /// safe to call when receiving is not running.
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            foreach (Channel channel in m_Channels)
            {
                channel.Receive.StopReceiveEventControl();
            }
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Only each channel's Main is disposed. Clearing the list makes StartReceiveEventControl
        /// throw and sets the send channel to null until Init runs again.
        /// </summary>
        private void DisposeChannels()
        {
            foreach (Channel channel in m_Channels)
            {
                channel.Main.Dispose();
            }
            m_Channels.Clear();
            m_SendChannel = null;
        }

        /// <summary>
        /// Calling this twice is harmless: the second time, Stop returns early and the channel list
        /// is already empty.
        /// </summary>
        public void Dispose()
        {
            StopReceiveEventControl();
            DisposeChannels();
        }
    }
}
