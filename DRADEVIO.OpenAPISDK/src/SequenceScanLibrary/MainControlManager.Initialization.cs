/*
 * Holds the Scan library's main control state and sets it up. The constructors record the device
 * address and InitCommonLibrarySetting sets up logging. InitDeviceCommunicationSetting fills
 * missing send and version settings from the device's description, then creates a version-specific
 * message library for each needed function version: the device's own is wrapped in a sequence
 * manager for sending, the listened-for ones in receive managers. StartReceiveEventControl starts
 * the receive managers and routes their events to the OnEvent handlers, which call the handlers
 * subscribed to the public events. Confirm and GetDeviceInfo send through the sequence manager;
 * they need a concrete device address and a completed initialisation.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// The part of the main control manager that holds its state: the settings, the events the facade servers
    /// subscribe to, the initialisation that picks the message library of the device's function version (and the
    /// receive managers of the versions it listens for), and the device requests that need no screen.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// Messages for the exceptions and trace lines below. The ones that name
        /// InitDeviceCommunicationSetting tell the caller which call must come first.
        /// </summary>
        private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
        private const string ALREADY_LISTENING_START = "Event listening has already been started. ";
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";
        private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
        private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";
        private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
        /// <summary>
        /// CheckCanSend throws this when the manager was built for the address "_@_ANY_DEVICE_@_",
        /// which only receives.
        /// </summary>
        private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE = "When ANY_DEVICE is specified, this method cannot be used.";
        private const string ACCEPT_REPORT_NORMALLY = "Apllication accepted the device report normally.";

        /// <summary>
        /// Collects the address, the common library setting, the effective device communication
        /// setting, the receive version list and the last device info fetched. The public methods
        /// read their preconditions from it.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Set only when a function version is known at initialisation. It stays null for
        /// ANY_DEVICE without a function version, and CheckCanSend then refuses every send.
        /// </summary>
        private SequenceManager m_SequenceManager;
        /// <summary>
        /// Holds one receive manager per listened-for version. StartReceiveEventControl treats an
        /// empty collection as missing initialisation.
        /// </summary>
        private DevReqManagerCollection m_DevReqManagerCollection;
        /// <summary>
        /// Built from the effective setting, so its Version is the device's version after any
        /// description lookup.
        /// </summary>
        private FunctionVersionManager m_FunctionVersionManager;
        private SessionManager m_SessionManager;
        /// <summary>
        /// Null until InitCommonLibrarySetting runs, so every trace and fatal log before that is
        /// given a null log info.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True between a successful StartReceiveEventControl and StopReceiveEventControl. It
        /// blocks a second start and turns a stop without a start into a no-op.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// One message library per EnumVersion member except Undefine. CreateMessageLibrary creates
        /// each on first need, and the sequence manager and receive manager of that version then
        /// share it.
        /// </summary>
        private MessageScan2_0Library.MainControlManager m_MessageScanMain2_0;
        private MessageScan2_1Library.MainControlManager m_MessageScanMain2_1;
        private MessageScan2_2Library.MainControlManager m_MessageScanMain2_2;
        private MessageScan3_0Library.MainControlManager m_MessageScanMain3_0;
        private MessageScan3_1Library.MainControlManager m_MessageScanMain3_1;
        private MessageScan3_5Library.MainControlManager m_MessageScanMain3_5;
        private MessageScan3_6Library.MainControlManager m_MessageScanMain3_6;
        private MessageScan3_7Library.MainControlManager m_MessageScanMain3_7;
        private MessageScan4_0Library.MainControlManager m_MessageScanMain4_0;
        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_5;
        private MessageScan4_6Library.MainControlManager m_MessageScanMain4_6;
        private MessageScan4_8Library.MainControlManager m_MessageScanMain4_8;
        private MessageScan4_9Library.MainControlManager m_MessageScanMain4_9;
        private MessageScan4_10Library.MainControlManager m_MessageScanMain4_10;
        private MessageScan4_12Library.MainControlManager m_MessageScanMain4_12;
        /// <summary>
        /// The ScanBrowser fields follow the same rule for the ScanBrowser members. A version
        /// absent from both lists has no field and no library.
        /// </summary>
        private MessageScanBrowser1_0Library.MainControlManager m_MessageScanBrowserMain1_0;
        private MessageScanBrowser1_1Library.MainControlManager m_MessageScanBrowserMain1_1;
        private MessageScanBrowser3_5Library.MainControlManager m_MessageScanBrowserMain3_5;
        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain3_6;
        private MessageScanBrowser3_7Library.MainControlManager m_MessageScanBrowserMain3_7;
        private MessageScanBrowser4_0Library.MainControlManager m_MessageScanBrowserMain4_0;
        private MessageScanBrowser4_1Library.MainControlManager m_MessageScanBrowserMain4_1;
        private MessageScanBrowser4_5Library.MainControlManager m_MessageScanBrowserMain4_5;
        private MessageScanBrowser4_6Library.MainControlManager m_MessageScanBrowserMain4_6;
        private MessageScanBrowser4_7Library.MainControlManager m_MessageScanBrowserMain4_7;
        private MessageScanBrowser4_8Library.MainControlManager m_MessageScanBrowserMain4_8;
        private MessageScanBrowser4_9Library.MainControlManager m_MessageScanBrowserMain4_9;
        private MessageScanBrowser4_10Library.MainControlManager m_MessageScanBrowserMain4_10;
        private MessageScanBrowser4_12Library.MainControlManager m_MessageScanBrowserMain4_12;

        // The handlers of the events below, called by the OnEvent methods once the session is checked.
        private AuthenticateEventHandler aq;
        private GetScreenEventHandler at;
        private GetDataEventHandler au;
        private GetControlDataEventHandler av;
        private ConnectEventHandler aw;
        private DisconnectEventHandler ax;
        private GetApplicationConfigurationEventHandler ay;
        private JobStatusEventHandler az;
        private ConfirmSettingEventHandler ba;
        private ConfirmStartJobEventHandler bb;
        private CloseScreenEventHandler bc;
        private NotifyCloseScreenEventHandler bd;
        private NotifyScreenDataEventHandler be;

        /// <summary>
        /// The accessors combine the handler into the private field so the OnEvent methods can
        /// invoke one multicast delegate. Removing a handler that was never added leaves the field
        /// unchanged, and removing the last one sets it back to null.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add { aq = (AuthenticateEventHandler)Delegate.Combine(aq, value); }
            remove { aq = (AuthenticateEventHandler)Delegate.Remove(aq, value); }
        }

        public event GetScreenEventHandler EventGetScreen
        {
            add { at = (GetScreenEventHandler)Delegate.Combine(at, value); }
            remove { at = (GetScreenEventHandler)Delegate.Remove(at, value); }
        }

        public event GetDataEventHandler EventGetData
        {
            add { au = (GetDataEventHandler)Delegate.Combine(au, value); }
            remove { au = (GetDataEventHandler)Delegate.Remove(au, value); }
        }

        public event GetControlDataEventHandler EventGetControlData
        {
            add { av = (GetControlDataEventHandler)Delegate.Combine(av, value); }
            remove { av = (GetControlDataEventHandler)Delegate.Remove(av, value); }
        }

        public event ConnectEventHandler EventConnect
        {
            add { aw = (ConnectEventHandler)Delegate.Combine(aw, value); }
            remove { aw = (ConnectEventHandler)Delegate.Remove(aw, value); }
        }

        public event DisconnectEventHandler EventDisconnect
        {
            add { ax = (DisconnectEventHandler)Delegate.Combine(ax, value); }
            remove { ax = (DisconnectEventHandler)Delegate.Remove(ax, value); }
        }

        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            add { ay = (GetApplicationConfigurationEventHandler)Delegate.Combine(ay, value); }
            remove { ay = (GetApplicationConfigurationEventHandler)Delegate.Remove(ay, value); }
        }

        public event JobStatusEventHandler EventJobStatus
        {
            add { az = (JobStatusEventHandler)Delegate.Combine(az, value); }
            remove { az = (JobStatusEventHandler)Delegate.Remove(az, value); }
        }

        public event ConfirmSettingEventHandler EventConfirmSetting
        {
            add { ba = (ConfirmSettingEventHandler)Delegate.Combine(ba, value); }
            remove { ba = (ConfirmSettingEventHandler)Delegate.Remove(ba, value); }
        }

        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            add { bb = (ConfirmStartJobEventHandler)Delegate.Combine(bb, value); }
            remove { bb = (ConfirmStartJobEventHandler)Delegate.Remove(bb, value); }
        }

        public event CloseScreenEventHandler EventCloseScreen
        {
            add { bc = (CloseScreenEventHandler)Delegate.Combine(bc, value); }
            remove { bc = (CloseScreenEventHandler)Delegate.Remove(bc, value); }
        }

        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add { bd = (NotifyCloseScreenEventHandler)Delegate.Combine(bd, value); }
            remove { bd = (NotifyCloseScreenEventHandler)Delegate.Remove(bd, value); }
        }

        /// <summary>
        /// This is the last of the thirteen events. Each has a matching OnEvent subscription in
        /// StartReceiveEventControl and a matching removal in StopReceiveEventControl.
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            add { be = (NotifyScreenDataEventHandler)Delegate.Combine(be, value); }
            remove { be = (NotifyScreenDataEventHandler)Delegate.Remove(be, value); }
        }

        /// <summary>
        /// Both public constructors run this first. The configuration and receive collection exist
        /// from here on, so later null checks only concern what the Init methods add.
        /// </summary>
        private MainControlManager()
        {
            m_Configuration = new Configuration();
            m_DevReqManagerCollection = new DevReqManagerCollection();
        }

        /// <summary>
        /// The address "_@_ANY_DEVICE_@_" puts the manager in receive-only mode: no description
        /// lookup, no send or session settings, and CheckCanSend rejects Confirm and GetDeviceInfo.
        /// </summary>
        public MainControlManager(string ipAddress) :
            this()
        {
            // A null address throws before any field is set, and the exception names the parameter
            // "address".
            if (ipAddress == null)
                throw new SDKLibraryArgumentNullException("address");
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// The caller's AddressInfo object itself is stored, so a MAC address later taken from the
        /// device description is written into that same object.
        /// </summary>
        public MainControlManager(AddressInfo addressInfo) :
            this()
        {
            if (addressInfo == null)
                throw new SDKLibraryArgumentNullException("addressInfo");
            if (addressInfo.IPAddress == null)
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            m_Configuration.AddressInfo = addressInfo;
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // Each null check names the missing path in its exception; a setting without LogInfo,
            // for example, throws for commonLibrarySetting.LogInfo.
            if (commonLibrarySetting == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            if (commonLibrarySetting.LogInfo == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            // Enum.IsDefined rejects an OutputType that is an integer cast outside the SDKLogLevel
            // members.
            if (Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType) == false)
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            try
            {
                // The log is tagged with this assembly's name and the device IP address. Both
                // public constructors set AddressInfo, so reading its IPAddress here does not
                // fail.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name,
                    m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // The receive collection gets the same log. Message libraries created later
                // receive this setting through m_Configuration.CommonLibrarySetting, so this call
                // has to come before InitDeviceCommunicationSetting for them to get it.
                m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // Any failure becomes the library's exception type and is logged as fatal before
                // being rethrown. The setting is then not stored.
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Single with no list: only the device's own function version is listened for.
            InitDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, null);
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFunctionVersionType)
        {
            // The type alone chooses between listening for the device's own version (Single) and
            // listening for every version the library knows.
            InitDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, null);
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // A list object whose FunctionVersion is null is rejected. A null list is allowed and
            // falls back to the device's own version.
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            // With a list, Single is forced, so listening is limited to exactly the listed
            // versions.
            InitDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
        }

        /// <summary>
        /// All public overloads end here.
        /// </summary>
        private void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            SDKTrace.Trace("Call InitDeviceCommunicationSetting Method", m_MFPLogInfo);
            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            // The incoming setting is logged as XML before anything is changed.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // Clearing first lets a repeated call start over. Clearing again in the catch
                // keeps a failed call from leaving part of a setup behind before the error is
                // rethrown as an SDK exception.
                ClearDeviceCommunicationSetting();
                SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, receiveFunctionVersionList);
            }
            catch (Exception ex)
            {
                ClearDeviceCommunicationSetting();
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        /// <summary>
        /// Creates the message library of the device's function version with its sequence manager, and the
        /// receive managers of the versions to listen for: the given list (or the device's own version) in
        /// Single mode, every version the library knows otherwise.
        /// </summary>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFVType, ReceiveFunctionVersionList receiveFVList)
        {
            // Everything below edits the result of Clone: the description values and the
            // per-version function versions go into it, and it becomes the stored setting.
            DeviceCommunicationSetting cloneSetting = deviceCommunicationSetting.Clone();
            ReceiveFunctionVersionList cloneReceiveFVList;
            // For a concrete device, a missing send setting or function version is filled from the
            // device's description, which may contact the device.
            if (m_Configuration.AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                SetDeviceDescriptionParameter(cloneSetting);
            }
            else
            {
                // ANY_DEVICE has no single device to send to or hold a session with, so these
                // settings are dropped whatever the caller passed.
                cloneSetting.SendSetting = null;
                cloneSetting.SessionSetting = null;
            }
            m_FunctionVersionManager = new FunctionVersionManager(cloneSetting.FunctionVersionSetting, receiveFVType, receiveFVList);
            // The sequence manager exists only when a function version is known, either from the
            // caller or from the description.
            if (cloneSetting.FunctionVersionSetting != null && cloneSetting.FunctionVersionSetting.FunctionVersion != null)
            {
                // A version that maps to Undefine, or to a member the switch does not handle,
                // gives null here, and initialisation fails as not supported.
                m_SequenceManager = CreateMessageLibrary(m_FunctionVersionManager.Version, cloneSetting, true);
                if (m_SequenceManager == null)
                {
                    SDKLibraryNotSupportedException sdkExp = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                    throw sdkExp;
                }
                // The sequence manager logs with the same log info as this class.
                m_SequenceManager.MFPLogInfo = m_MFPLogInfo;
            }
            // Single mode listens for the given list, or for the device's own version when no list
            // was given. Example: with no list and device version Scan 4.12, only Scan4_12 gets a
            // receive manager. With no list and no version, none is created, and
            // StartReceiveEventControl later reports missing initialisation.
            if (receiveFVType == ReceiveFunctionVersionType.Single)
            {
                cloneReceiveFVList = new ReceiveFunctionVersionList();
                if (receiveFVList != null)
                {
                    // The result of Clone becomes the stored receive list.
                    cloneReceiveFVList = receiveFVList.Clone();
                }
                else if (cloneSetting.FunctionVersionSetting != null && cloneSetting.FunctionVersionSetting.FunctionVersion != null)
                {
                    cloneReceiveFVList.Add(cloneSetting.FunctionVersionSetting.FunctionVersion);
                }
                foreach (FunctionVersion eachFV in cloneReceiveFVList.FunctionVersion)
                {
                    // Every listed version must map to an EnumVersion member. The first one that
                    // does not aborts the whole initialisation through the caller's catch, which
                    // clears the partial setup.
                    FunctionVersionManager.EnumVersion version = FunctionVersionManager.ToEnumVersion(eachFV);
                    if (version == FunctionVersionManager.EnumVersion.Undefine)
                    {
                        SDKLibraryNotSupportedException sdkExp = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                        throw sdkExp;
                    }
                    // Each version is written into the clone before its library is created, so a
                    // newly created message library is set up for that version. A library already
                    // created for the sequence manager is reused as it is. After the loop the
                    // clone holds the last listed version.
                    cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                    CreateMessageLibrary(version, cloneSetting, false);
                }
            }
            else
            {
                // Any other type registers every EnumVersion member except Undefine and records
                // each in the receive list, so the stored list names exactly what is listened for.
                cloneReceiveFVList = new ReceiveFunctionVersionList();
                if (cloneSetting.FunctionVersionSetting == null)
                {
                    // A FunctionVersionSetting is needed to hold each version written below, even
                    // for ANY_DEVICE, which may arrive without one.
                    cloneSetting.FunctionVersionSetting = new FunctionVersionSetting();
                }
                // Enum.GetValues returns the members in ascending value order, which is their
                // declaration order here: 15 Scan versions, then 14 ScanBrowser versions.
                foreach (FunctionVersionManager.EnumVersion version in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
                {
                    if (version == FunctionVersionManager.EnumVersion.Undefine)
                    {
                        continue;
                    }
                    // ToFunctionVersion turns the member back into strings, and Scan members get
                    // application type "1".
                    cloneSetting.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(version);
                    CreateMessageLibrary(version, cloneSetting, false);
                    // A second ToFunctionVersion call gives the receive list its own object,
                    // separate from the one written into the setting.
                    cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(version));
                }
            }
            // The session manager gets the clone's session setting, which is null for ANY_DEVICE.
            m_SessionManager = new SessionManager(cloneSetting.SessionSetting);
            // Session confirmations from the session manager are handed to this class's
            // OnEventSessionConfirm.
            m_SessionManager.EventSessionConfirm += new SessionConfirmEventHandler(this.OnEventSessionConfirm);
            // These are stored only after everything above has succeeded. A non-null
            // DeviceCommunicationSetting therefore means a completed initialisation, and
            // StartReceiveEventControl relies on that.
            m_Configuration.DeviceCommunicationSetting = cloneSetting;
            m_Configuration.ReceiveFunctionVersionList = cloneReceiveFVList;
        }

        /// <summary>
        /// Creates the message library of a version once (a later call reuses it) and returns its sequence
        /// manager (forSequence) or adds its receive manager.
        /// </summary>
        private SequenceManager CreateMessageLibrary(FunctionVersionManager.EnumVersion version, DeviceCommunicationSetting dcs, bool forSequence)
        {
            // Each case follows one pattern. It creates the version's message library if this
            // manager has none yet, then either wraps it in a new Sequence (forSequence) or adds a
            // new Receive wrapping it to the receive collection and returns null. Example: Single
            // mode with device version Scan4_12 reaches its case twice. The sequence call creates
            // the library, and the receive call reuses it.
            switch (version)
            {
                case FunctionVersionManager.EnumVersion.Scan2_0:
                    // The library is initialised with the dcs of the first call only. Later calls
                    // for the same version do not reinitialise it.
                    if (m_MessageScanMain2_0 == null) m_MessageScanMain2_0 = CreateMessageScan2_0Library(dcs);
                    // Every forSequence call builds a new Sequence object around the shared
                    // library.
                    if (forSequence) return new MessageScan.V2_0.Sequence.Sequence(m_MessageScanMain2_0);
                    // A version that reaches this line twice, for example one listed twice, adds
                    // two receive managers over the same library.
                    m_DevReqManagerCollection.Add(new MessageScan.V2_0.Receive.Receive(m_MessageScanMain2_0));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan2_1:
                    if (m_MessageScanMain2_1 == null) m_MessageScanMain2_1 = CreateMessageScan2_1Library(dcs);
                    if (forSequence) return new MessageScan.V2_1.Sequence.Sequence(m_MessageScanMain2_1);
                    m_DevReqManagerCollection.Add(new MessageScan.V2_1.Receive.Receive(m_MessageScanMain2_1));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan2_2:
                    if (m_MessageScanMain2_2 == null) m_MessageScanMain2_2 = CreateMessageScan2_2Library(dcs);
                    if (forSequence) return new MessageScan.V2_2.Sequence.Sequence(m_MessageScanMain2_2);
                    m_DevReqManagerCollection.Add(new MessageScan.V2_2.Receive.Receive(m_MessageScanMain2_2));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan3_0:
                    if (m_MessageScanMain3_0 == null) m_MessageScanMain3_0 = CreateMessageScan3_0Library(dcs);
                    if (forSequence) return new MessageScan.V3_0.Sequence.Sequence(m_MessageScanMain3_0);
                    m_DevReqManagerCollection.Add(new MessageScan.V3_0.Receive.Receive(m_MessageScanMain3_0));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan3_1:
                    if (m_MessageScanMain3_1 == null) m_MessageScanMain3_1 = CreateMessageScan3_1Library(dcs);
                    if (forSequence) return new MessageScan.V3_1.Sequence.Sequence(m_MessageScanMain3_1);
                    m_DevReqManagerCollection.Add(new MessageScan.V3_1.Receive.Receive(m_MessageScanMain3_1));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan3_5:
                    if (m_MessageScanMain3_5 == null) m_MessageScanMain3_5 = CreateMessageScan3_5Library(dcs);
                    if (forSequence) return new MessageScan.V3_5.Sequence.Sequence(m_MessageScanMain3_5);
                    m_DevReqManagerCollection.Add(new MessageScan.V3_5.Receive.Receive(m_MessageScanMain3_5));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan3_6:
                    if (m_MessageScanMain3_6 == null) m_MessageScanMain3_6 = CreateMessageScan3_6Library(dcs);
                    if (forSequence) return new MessageScan.V3_6.Sequence.Sequence(m_MessageScanMain3_6);
                    m_DevReqManagerCollection.Add(new MessageScan.V3_6.Receive.Receive(m_MessageScanMain3_6));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan3_7:
                    if (m_MessageScanMain3_7 == null) m_MessageScanMain3_7 = CreateMessageScan3_7Library(dcs);
                    if (forSequence) return new MessageScan.V3_7.Sequence.Sequence(m_MessageScanMain3_7);
                    m_DevReqManagerCollection.Add(new MessageScan.V3_7.Receive.Receive(m_MessageScanMain3_7));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_0:
                    if (m_MessageScanMain4_0 == null) m_MessageScanMain4_0 = CreateMessageScan4_0Library(dcs);
                    if (forSequence) return new MessageScan.V4_0.Sequence.Sequence(m_MessageScanMain4_0);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_0.Receive.Receive(m_MessageScanMain4_0));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_5:
                    if (m_MessageScanMain4_5 == null) m_MessageScanMain4_5 = CreateMessageScan4_5Library(dcs);
                    if (forSequence) return new MessageScan.V4_5.Sequence.Sequence(m_MessageScanMain4_5);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_5.Receive.Receive(m_MessageScanMain4_5));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_6:
                    if (m_MessageScanMain4_6 == null) m_MessageScanMain4_6 = CreateMessageScan4_6Library(dcs);
                    if (forSequence) return new MessageScan.V4_6.Sequence.Sequence(m_MessageScanMain4_6);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_6.Receive.Receive(m_MessageScanMain4_6));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_8:
                    if (m_MessageScanMain4_8 == null) m_MessageScanMain4_8 = CreateMessageScan4_8Library(dcs);
                    if (forSequence) return new MessageScan.V4_8.Sequence.Sequence(m_MessageScanMain4_8);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_8.Receive.Receive(m_MessageScanMain4_8));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_9:
                    if (m_MessageScanMain4_9 == null) m_MessageScanMain4_9 = CreateMessageScan4_9Library(dcs);
                    if (forSequence) return new MessageScan.V4_9.Sequence.Sequence(m_MessageScanMain4_9);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_9.Receive.Receive(m_MessageScanMain4_9));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_10:
                    if (m_MessageScanMain4_10 == null) m_MessageScanMain4_10 = CreateMessageScan4_10Library(dcs);
                    if (forSequence) return new MessageScan.V4_10.Sequence.Sequence(m_MessageScanMain4_10);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_10.Receive.Receive(m_MessageScanMain4_10));
                    return null;
                case FunctionVersionManager.EnumVersion.Scan4_12:
                    if (m_MessageScanMain4_12 == null) m_MessageScanMain4_12 = CreateMessageScan4_12Library(dcs);
                    if (forSequence) return new MessageScan.V4_12.Sequence.Sequence(m_MessageScanMain4_12);
                    m_DevReqManagerCollection.Add(new MessageScan.V4_12.Receive.Receive(m_MessageScanMain4_12));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser1_0:
                    if (m_MessageScanBrowserMain1_0 == null) m_MessageScanBrowserMain1_0 = CreateMessageScanBrowser1_0Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V1_0.Sequence.Sequence(m_MessageScanBrowserMain1_0);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_0.Receive.Receive(m_MessageScanBrowserMain1_0));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser1_1:
                    if (m_MessageScanBrowserMain1_1 == null) m_MessageScanBrowserMain1_1 = CreateMessageScanBrowser1_1Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V1_1.Sequence.Sequence(m_MessageScanBrowserMain1_1);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V1_1.Receive.Receive(m_MessageScanBrowserMain1_1));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser3_5:
                    if (m_MessageScanBrowserMain3_5 == null) m_MessageScanBrowserMain3_5 = CreateMessageScanBrowser3_5Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V3_5.Sequence.Sequence(m_MessageScanBrowserMain3_5);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_5.Receive.Receive(m_MessageScanBrowserMain3_5));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser3_6:
                    if (m_MessageScanBrowserMain3_6 == null) m_MessageScanBrowserMain3_6 = CreateMessageScanBrowser3_6Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V3_6.Sequence.Sequence(m_MessageScanBrowserMain3_6);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_6.Receive.Receive(m_MessageScanBrowserMain3_6));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser3_7:
                    if (m_MessageScanBrowserMain3_7 == null) m_MessageScanBrowserMain3_7 = CreateMessageScanBrowser3_7Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V3_7.Sequence.Sequence(m_MessageScanBrowserMain3_7);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V3_7.Receive.Receive(m_MessageScanBrowserMain3_7));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_0:
                    if (m_MessageScanBrowserMain4_0 == null) m_MessageScanBrowserMain4_0 = CreateMessageScanBrowser4_0Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_0.Sequence.Sequence(m_MessageScanBrowserMain4_0);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_0.Receive.Receive(m_MessageScanBrowserMain4_0));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_1:
                    if (m_MessageScanBrowserMain4_1 == null) m_MessageScanBrowserMain4_1 = CreateMessageScanBrowser4_1Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_1.Sequence.Sequence(m_MessageScanBrowserMain4_1);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_1.Receive.Receive(m_MessageScanBrowserMain4_1));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_5:
                    if (m_MessageScanBrowserMain4_5 == null) m_MessageScanBrowserMain4_5 = CreateMessageScanBrowser4_5Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_5.Sequence.Sequence(m_MessageScanBrowserMain4_5);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_5.Receive.Receive(m_MessageScanBrowserMain4_5));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_6:
                    if (m_MessageScanBrowserMain4_6 == null) m_MessageScanBrowserMain4_6 = CreateMessageScanBrowser4_6Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_6.Sequence.Sequence(m_MessageScanBrowserMain4_6);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_6.Receive.Receive(m_MessageScanBrowserMain4_6));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_7:
                    if (m_MessageScanBrowserMain4_7 == null) m_MessageScanBrowserMain4_7 = CreateMessageScanBrowser4_7Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_7.Sequence.Sequence(m_MessageScanBrowserMain4_7);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_7.Receive.Receive(m_MessageScanBrowserMain4_7));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_8:
                    if (m_MessageScanBrowserMain4_8 == null) m_MessageScanBrowserMain4_8 = CreateMessageScanBrowser4_8Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_8.Sequence.Sequence(m_MessageScanBrowserMain4_8);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_8.Receive.Receive(m_MessageScanBrowserMain4_8));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_9:
                    if (m_MessageScanBrowserMain4_9 == null) m_MessageScanBrowserMain4_9 = CreateMessageScanBrowser4_9Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_9.Sequence.Sequence(m_MessageScanBrowserMain4_9);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_9.Receive.Receive(m_MessageScanBrowserMain4_9));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_10:
                    if (m_MessageScanBrowserMain4_10 == null) m_MessageScanBrowserMain4_10 = CreateMessageScanBrowser4_10Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_10.Sequence.Sequence(m_MessageScanBrowserMain4_10);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_10.Receive.Receive(m_MessageScanBrowserMain4_10));
                    return null;
                case FunctionVersionManager.EnumVersion.ScanBrowser4_12:
                    if (m_MessageScanBrowserMain4_12 == null) m_MessageScanBrowserMain4_12 = CreateMessageScanBrowser4_12Library(dcs);
                    if (forSequence) return new MessageScanBrowser.V4_12.Sequence.Sequence(m_MessageScanBrowserMain4_12);
                    m_DevReqManagerCollection.Add(new MessageScanBrowser.V4_12.Receive.Receive(m_MessageScanBrowserMain4_12));
                    return null;
                // Undefine lands here. For the sequence call, the caller turns this null into a
                // not-supported exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the ScanBrowser 3.6 library in three steps. It copies the address into that
        /// library's own AddressInfo type, passes on the common library setting if one was set,
        /// then passes the converted device communication setting. Each Create method below takes
        /// the same steps for its own version.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser3_6Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            // MacAddress may be empty, or may come from the device description, because the
            // description lookup runs before any library is created.
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser3_6Library.MainControlManager messageScanLibrary = new MessageScanBrowser3_6Library.MainControlManager(addressinfo);
            // Skipped when InitCommonLibrarySetting has not been called; the library is then set
            // up without a common library setting.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            // The version's Convert class maps the shared setting to that library's own setting
            // type. The function version in dcs is the one the caller wrote for this version.
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps as the 3.6 method, using the 3.7 library's own address type and Convert
        /// classes.
        /// </summary>
        private MessageScanBrowser3_7Library.MainControlManager CreateMessageScanBrowser3_7Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser3_7Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser3_7Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser3_7Library.MainControlManager messageScanLibrary = new MessageScanBrowser3_7Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_7.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V3_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.0. The common library setting is applied before the
        /// device communication setting, as in the other versions.
        /// </summary>
        private MessageScanBrowser4_0Library.MainControlManager CreateMessageScanBrowser4_0Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_0Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_0Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_0Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_0Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.1.
        /// </summary>
        private MessageScanBrowser4_1Library.MainControlManager CreateMessageScanBrowser4_1Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_1Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_1Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_1Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_1Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.5.
        /// </summary>
        private MessageScanBrowser4_5Library.MainControlManager CreateMessageScanBrowser4_5Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_5Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_5Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_5Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_5Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.6.
        /// </summary>
        private MessageScanBrowser4_6Library.MainControlManager CreateMessageScanBrowser4_6Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_6Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_6Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_6Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_6Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.7.
        /// </summary>
        private MessageScanBrowser4_7Library.MainControlManager CreateMessageScanBrowser4_7Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_7Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_7Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_7Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_7Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.8.
        /// </summary>
        private MessageScanBrowser4_8Library.MainControlManager CreateMessageScanBrowser4_8Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_8Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_8Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_8Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_8Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.9.
        /// </summary>
        private MessageScanBrowser4_9Library.MainControlManager CreateMessageScanBrowser4_9Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_9Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_9Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_9Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_9Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.10.
        /// </summary>
        private MessageScanBrowser4_10Library.MainControlManager CreateMessageScanBrowser4_10Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_10Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_10Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_10Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_10Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// Same three steps, for ScanBrowser 4.12, the last member of EnumVersion.
        /// </summary>
        private MessageScanBrowser4_12Library.MainControlManager CreateMessageScanBrowser4_12Library(DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanBrowser4_12Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser4_12Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;
            MessageScanBrowser4_12Library.MainControlManager messageScanLibrary = new MessageScanBrowser4_12Library.MainControlManager(addressinfo);
            if (m_Configuration.CommonLibrarySetting != null)
            {
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanLibrary;
        }

        /// <summary>
        /// The checks run in this order: not already started, initialisation done, receive setting
        /// present, port in 0 to 65535, and for SSL a certificate path that names an existing file.
        /// For example, port 70000 fails the range check while port 0 passes it.
        /// </summary>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call StartReceiveEventControl Method", m_MFPLogInfo);
            if (m_IsStartingReceiveEvent)
            {
                SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            // Count is zero when Single mode had neither a list nor a function version.
            // DeviceCommunicationSetting stays null until an initialisation completes.
            if (m_DevReqManagerCollection.Count == 0 || m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            // The receive setting is read from the stored setting, which kept whatever
            // ReceiveSetting the caller passed, so changing it later needs a new
            // InitDeviceCommunicationSetting call.
            ReceiveSetting receiveSetting = m_Configuration.DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException sdkExp = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            // The certificate path is only checked when SSL is on; it must not be null and the
            // file must exist at this moment.
            if (receiveSetting.Ssl)
            {
                if (receiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH);
                    SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                    throw sdkExp;
                }
                if (!File.Exists(receiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException sdkExp = new SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, receiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                    throw sdkExp;
                }
            }
            try
            {
                // With isCreateCache, the shared DevReqManager cache is created before the receive
                // managers start, and the flag is passed on to them as well.
                if (isCreateCache)
                {
                    DevReqManager.CreateCache();
                }
                // The receive managers start before the handlers are attached. The started flag is
                // set only after every subscription, so a failure here leaves the manager marked
                // as not started.
                m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);
                // Events from the receive managers of all versions arrive through the one
                // collection, so each OnEvent handler serves every listened-for version.
                m_DevReqManagerCollection.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManagerCollection.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManagerCollection.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception ex)
            {
                // Any failure during start is rethrown as an SDK exception after a fatal log.
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        public void StartReceiveEventControl()
        {
            // Starts without creating the cache.
            this.StartReceiveEventControl(false);
        }

        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call StopReceiveEventControl Method", m_MFPLogInfo);
            // A stop without a start, or with no receive managers, returns without error.
            if (!m_IsStartingReceiveEvent || m_DevReqManagerCollection.Count == 0)
            {
                return;
            }
            try
            {
                m_DevReqManagerCollection.StopReceiveEventControl();
                // Removing a newly created delegate works because delegates with the same target
                // and method compare equal, so these lines undo the subscriptions made at start.
                m_DevReqManagerCollection.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManagerCollection.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManagerCollection.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManagerCollection.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManagerCollection.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManagerCollection.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManagerCollection.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManagerCollection.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManagerCollection.EventConfirmSetting -= new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManagerCollection.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManagerCollection.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManagerCollection.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManagerCollection.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
                // Cleared only after all removals, so the manager can be started again afterwards.
                m_IsStartingReceiveEvent = false;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        /// <summary>
        /// Unlike the static FunctionVersionManager check, which treats null as unsupported, this
        /// method throws for null. It needs no initialisation and logs whether the version is
        /// supported.
        /// </summary>
        public bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (version == null)
            {
                SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("version");
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            bool result = FunctionVersionManager.IsSupportedFunctionVersion(version);
            SDKTrace.Trace(result ? SPECIFIED_VERSION_IS_SUPPORTED : SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
            return result;
        }

        public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // CheckCanSend runs before the input check, so a null input on an ANY_DEVICE manager
            // still gets the ANY_DEVICE error.
            CheckCanSend();
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // The version-specific sequence manager sends the request.
                StatusInfo result = m_SequenceManager.Confirm(inputData, ref outputData);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                // The response is logged only when TotalStatus is "1" and a response object came
                // back.
                if (result.TotalStatus == "1" && outputData != null)
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        /// <summary>
        /// Gets the device's information; on success it is kept (DeviceInfo).
        /// </summary>
        public StatusInfo GetDeviceInfo()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            CheckCanSend();
            try
            {
                // The sequence manager fills a fresh DeviceInfo. Its Clone is stored only when
                // TotalStatus is "1", so a failed call keeps the device info stored earlier.
                DeviceInfo deviceInfo = new DeviceInfo();
                StatusInfo result = m_SequenceManager.GetDeviceInfo(ref deviceInfo);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                if (result.TotalStatus == "1")
                {
                    m_Configuration.DeviceInfo = deviceInfo.Clone();
                }
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        private void CheckCanSend()
        {
            // An ANY_DEVICE manager is refused first. Then a manager without a sequence manager is
            // refused, which means InitDeviceCommunicationSetting has not set one up.
            if (m_Configuration.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
                throw sdkExp;
            }
        }

        /// <summary>
        /// Fills what the setting leaves out (send setting, port, timeout, OpenAPI version, function version) from
        /// the device's description, as the GeneralBrowser library does.
        /// </summary>
        private void SetDeviceDescriptionParameter(DeviceCommunicationSetting setting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The send setting counts as incomplete when it is missing, has port 0, or lacks the
            // OpenAPI or protocol version. A zero timeout alone does not trigger a lookup.
            bool sendIncomplete = setting.SendSetting == null || setting.SendSetting.Port == 0 || setting.SendSetting.OpenAPIVersion == null
                || setting.SendSetting.OpenAPIVersion.ProtocolVersion == null;
            // The version counts as incomplete when either the setting or its FunctionVersion is
            // missing.
            bool versionIncomplete = setting.FunctionVersionSetting == null || setting.FunctionVersionSetting.FunctionVersion == null;
            // When everything is given the device is not contacted, and only a timeout of 0 is
            // replaced with 5000.
            if (!sendIncomplete && !versionIncomplete)
            {
                if (setting.SendSetting.Timeout == 0)
                {
                    setting.SendSetting.Timeout = 5000;
                }
                return;
            }
            // The description is fetched once, even when only one field is missing. Its defaults
            // apply when the device cannot be read.
            DeviceCommunicationSetting described = GetDeviceCommunicationSettingByDeviceDescription();
            if (setting.SendSetting == null)
            {
                // A missing send setting is taken whole from the description result, with its Ssl
                // flag and 5000 timeout.
                setting.SendSetting = described.SendSetting;
            }
            else
            {
                // A partial send setting is completed field by field and keeps what the caller
                // gave. For example, a caller's port 8080 with no protocol version keeps 8080 and
                // gets the described protocol version.
                if (setting.SendSetting.Port == 0) setting.SendSetting.Port = described.SendSetting.Port;
                if (setting.SendSetting.Timeout == 0) setting.SendSetting.Timeout = 5000;
                if (setting.SendSetting.OpenAPIVersion == null) setting.SendSetting.OpenAPIVersion = described.SendSetting.OpenAPIVersion;
                // By this point OpenAPIVersion is non-null, set either by the caller or by the
                // line above, so its ProtocolVersion can be read.
                if (setting.SendSetting.OpenAPIVersion.ProtocolVersion == null) setting.SendSetting.OpenAPIVersion.ProtocolVersion = described.SendSetting.OpenAPIVersion.ProtocolVersion;
            }
            // The described function version can itself be null when the device lists no supported
            // version. The sequence manager is then not created.
            if (setting.FunctionVersionSetting == null)
            {
                setting.FunctionVersionSetting = described.FunctionVersionSetting;
            }
            else if (setting.FunctionVersionSetting.FunctionVersion == null)
            {
                // A caller-given FunctionVersionSetting object is kept, and only its missing
                // FunctionVersion is filled in.
                setting.FunctionVersionSetting.FunctionVersion = described.FunctionVersionSetting.FunctionVersion;
            }
        }

        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription()
        {
            // Starts from defaults: timeout 5000, port 50001, no SSL, protocol version 101.0 and
            // no function version. Every early return and every failure therefore still yields a
            // complete send setting.
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();
            result.SendSetting = new SendSetting();
            result.SendSetting.Timeout = 5000;
            result.SendSetting.Port = 50001;
            result.SendSetting.Ssl = false;
            result.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            result.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            result.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            result.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            result.FunctionVersionSetting = new FunctionVersionSetting();
            try
            {
                SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting descriptionSetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
                // The description request goes to the same IP address the manager was built for.
                descriptionSetting.IPAddress = m_Configuration.AddressInfo.IPAddress;
                // An empty proxy setting is passed for the description request.
                descriptionSetting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
                SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription description = new SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
                SequenceCommonLibrary.DeviceDescriptionManager manager = new SequenceCommonLibrary.DeviceDescriptionManager();
                // Any ResultStatusInfo other than "1", or a missing description, returns the
                // defaults unchanged.
                if (manager.GetDeviceDescription(descriptionSetting, ref description).ResultStatusInfo != "1" || description == null)
                {
                    return result;
                }
                // The MAC address is derived from the device's UDN only when none was given. It
                // goes into the stored AddressInfo, which the message libraries copy when they are
                // created.
                if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress) && description.device != null && description.device.UDN != null)
                {
                    m_Configuration.AddressInfo.MacAddress = manager.UdnToMacAddress(description.device.UDN);
                }
                if (description.Configuration != null && description.Configuration.OpenApiConfiguration != null)
                {
                    // The described OpenAPI port and SSL flag replace the defaults when the
                    // description contains them.
                    result.SendSetting.Port = description.Configuration.OpenApiConfiguration.PortNo;
                    result.SendSetting.Ssl = description.Configuration.OpenApiConfiguration.Ssl;
                }
                if (description.External != null && description.External.FunctionInfoList != null && description.External.FunctionInfoList.FunctionInfo != null)
                {
                    // Picks the supported entry with the highest major version, then the highest
                    // minor, comparing numbers. Example: entries 4.10, 4.12 and an unsupported 5.0
                    // give 4.12, because 5.0 is skipped and 12 > 10. Among equal versions, the
                    // first entry found is kept.
                    SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo best = null;
                    foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info in description.External.FunctionInfoList.FunctionInfo)
                    {
                        if (FunctionVersionManager.IsSupportedFunctionVersion(info) && (best == null
                            || info.FunctionVersion.Major > best.FunctionVersion.Major
                            || (info.FunctionVersion.Major == best.FunctionVersion.Major && info.FunctionVersion.Minor > best.FunctionVersion.Minor)))
                        {
                            best = info;
                        }
                    }
                    // When no entry is supported, the function version stays null and the caller
                    // gets no version from the description.
                    if (best != null)
                    {
                        result.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
                        result.FunctionVersionSetting.FunctionVersion.ApplicationType = best.Type.ToString();
                        result.FunctionVersionSetting.FunctionVersion.Major = best.FunctionVersion.Major.ToString();
                        result.FunctionVersionSetting.FunctionVersion.Minor = best.FunctionVersion.Minor.ToString();
                        // The chosen entry's type and numbers are written as strings, the form
                        // FunctionVersionManager.ToEnumVersion reads. Special is set empty.
                        result.FunctionVersionSetting.FunctionVersion.Special = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the description is logged but not thrown. The method
                // returns whatever it had filled so far, at least the defaults.
                SDKTrace.Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(ex).Message, m_MFPLogInfo);
            }
            return result;
        }
    }
}
