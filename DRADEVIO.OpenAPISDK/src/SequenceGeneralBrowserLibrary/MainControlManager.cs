/*
 * Serves as the entry object of the sequence layer. One of two public constructors stores the
 * device address in a Configuration. InitCommonLibrarySetting builds the MFPLogInfo logging
 * context that every later SDKTrace call receives; before it runs, m_MFPLogInfo is null. Each
 * InitDeviceCommunicationSetting overload checks its arguments, tears down earlier state through
 * ClearDeviceCommunicationSetting and then hands off to the shared SetDeviceCommunicationSetting,
 * clearing again if that throws. Application handlers for the eleven public events are kept in
 * private delegate fields. Those fields are updated with lock-free compare-and-swap loops, so
 * subscribers can be added or removed from any thread.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// Main class
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// Constant indicating the specified version support
        /// </summary>
        private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        
        /// <summary>
        /// Constant indicating the specified version is not support
        /// </summary>
        private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";

        /// <summary>
        /// Constant indicating the specified function version is not support
        /// </summary>
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";

        /// <summary>
        /// Constant with a message indicating that the Operation already started event reception
        /// </summary>
        private const string ALREADY_LISTENING_START = "Event listening has already been started. ";

        /// <summary>
        /// Constant with a message indicating to set DeviceCommunicationSetting object with the InitDeviceCommunicationSetting method before acquiring event
        /// </summary>
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Constant to output the DeviceCommunicationSetting.ReceiveSetting member is not setting
        /// </summary>
        private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Constant to output the DeviceCommunicationSetting.ReceiveSetting.Port member properly set
        /// </summary>
        private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Constant to output the CertificateFilePath member
        /// </summary>
        private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";

        /// <summary>
        /// Constant to output the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath member is not finding
        /// </summary>
        private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";

        /// <summary>
        /// Constant with a message indicating that the method cannot be used when ANY_DEVICE is specified
        /// </summary>
        private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE = "When ANY_DEVICE is specified, this method cannot be used.";

        /// <summary>
        /// Constant with a message indicating that the application accepted the device report normally
        /// </summary>
        private const string ACCEPT_REPORT_NORMALLY = "Apllication accepted the device report normally.";

        /// <summary>
        /// Event initiation handler permissions
        /// </summary>
        private AuthenticateEventHandler m_AuthenticateHandler;

        /// <summary>
        /// Notify function handler event start
        /// </summary>
        private NotifyFunctionLimitationEventHandler m_NotifyFunctionLimitationHandler;

        /// <summary>
        /// Job control connection request acceptance reception handler event start
        /// </summary>
        private ConnectEventHandler m_ConnectHandler;

        /// <summary>
        /// Job control disconnect handler event start
        /// </summary>
        private DisconnectEventHandler m_DisconnectHandler;

        /// <summary>
        /// Job control job status reception event start handler
        /// </summary>
        private JobStatusEventHandler m_JobStatusHandler;

        /// <summary>
        /// Image acquisition request reception handler event start
        /// </summary>
        private GetDataEventHandler m_GetDataHandler;

        /// <summary>
        /// UI display event start handler
        /// </summary>
        private GetScreenEventHandler m_GetScreenHandler;

        /// <summary>
        /// Job execution request event start handler
        /// </summary>
        private StartPrintJobEventHandler m_StartPrintJobHandler;

        /// <summary>
        /// UI close notification event start handler
        /// </summary>
        private NotifyCloseScreenEventHandler m_NotifyCloseScreenHandler;

        /// <summary>
        /// UI close event start handler
        /// </summary>
        private CloseScreenEventHandler m_CloseScreenHandler;

        /// <summary>
        /// Job continuation / cancellation event start handler
        /// </summary>
        private ConfirmStartJobEventHandler m_ConfirmStartJobHandler;

        /// <summary>
        /// Setting infomation
        /// </summary>
        private Configuration m_Configuration;

        /// <summary>
        /// Sequence manager
        /// </summary>
        private SequenceManager m_SequenceManager;

        /// <summary>
        /// Device request manager collection
        /// </summary>
        private DevReqManagerCollection m_DevReqManagerCollection;

        /// <summary>
        /// SDK feature version manager
        /// </summary>
        private FunctionVersionManager m_FunctionVersionManager;

        /// <summary>
        /// Manager for receival session response sending
        /// </summary>
        private SessionManager m_SessionManager;

        /// <summary>
        /// Manager for receival response sending
        /// </summary>
        private JobManager m_JobManager;

        /// <summary>
        /// Manager for receival SENDTORAWDATA response sending
        /// </summary>
        private Dictionary<string, JobManager> m_JobManagers;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_0Library.MainControlManager m_MessageGeneralBrowserMain4_0;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_1Library.MainControlManager m_MessageGeneralBrowserMain4_1;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_5Library.MainControlManager m_MessageGeneralBrowserMain4_5;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_6Library.MainControlManager m_MessageGeneralBrowserMain4_6;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_8Library.MainControlManager m_MessageGeneralBrowserMain4_8;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_9Library.MainControlManager m_MessageGeneralBrowserMain4_9;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_10Library.MainControlManager m_MessageGeneralBrowserMain4_10;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_12Library.MainControlManager m_MessageGeneralBrowserMain4_12;

        /// <summary>
        /// MainControlManager Instance variable
        /// </summary>
        private MessageGeneralBrowser4_13Library.MainControlManager m_MessageGeneralBrowserMain4_13;

        /// <summary>
        /// MFPLogInfo Class Instance for Logging
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// event reception flag
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// delay time after received Continue/CancelJob (millisecond)
        /// </summary>
        private int m_SendToRawDelayTime;

        /// <summary>
        /// Event that authenticates permission to use a device of a user who sends a job to Connect
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // Lock-free subscribe: snapshot the current delegate list, build a new list with
            // Delegate.Combine, and publish it only if the field still holds the snapshot. Another
            // thread may subscribe between the snapshot and the swap. In that case the swap fails
            // and the loop starts again from the newer list, so neither subscription is lost.
            // Combine with a null snapshot simply returns the new handler, so the first subscriber
            // needs no special case.
            add
            {
                while (true)
                {
                    // The local snapshot is both the base for the new list and the comparand for
                    // the swap, so it has to be read exactly once per attempt.
                    AuthenticateEventHandler authenticate = m_AuthenticateHandler;
                    AuthenticateEventHandler value2 = (AuthenticateEventHandler)Delegate.Combine(authenticate, value);
                    // CompareExchange returns what the field held before the call. It equals the
                    // snapshot only when the swap really took place, which ends the loop. Any
                    // other value means a concurrent change, and the loop retries.
                    if (System.Threading.Interlocked.CompareExchange(ref m_AuthenticateHandler, value2, authenticate) == authenticate) break;
                }
            }
            // Lock-free unsubscribe, the mirror of add. Delegate.Remove drops the last matching
            // occurrence and returns null once the list becomes empty. Removing a handler that was
            // never added leaves the list equal to the snapshot, and the swap then stores the same
            // list.
            remove
            {
                while (true)
                {
                    AuthenticateEventHandler authenticate = m_AuthenticateHandler;
                    AuthenticateEventHandler value2 = (AuthenticateEventHandler)Delegate.Remove(authenticate, value);
                    // Same success test as in add. A failed swap means another thread changed the
                    // list, so the removal is recomputed from the fresh value.
                    if (System.Threading.Interlocked.CompareExchange(ref m_AuthenticateHandler, value2, authenticate) == authenticate) break;
                }
            }
        }

        /// <summary>
        /// Event to notify that the function is restricted
        /// </summary>
        public event NotifyFunctionLimitationEventHandler EventNotifyFunctionLimitation
        {
            // Same retry loop as EventAuthenticate, applied to m_NotifyFunctionLimitationHandler.
            // Each event has its own field, so contention on one event never makes another event's
            // loop retry.
            add
            {
                while (true)
                {
                    NotifyFunctionLimitationEventHandler notifyFunctionLimitation = m_NotifyFunctionLimitationHandler;
                    NotifyFunctionLimitationEventHandler value2 = (NotifyFunctionLimitationEventHandler)Delegate.Combine(notifyFunctionLimitation, value);
                    // Publishing with CompareExchange keeps a reader that copied the field earlier
                    // working with a complete list. The list is never modified in place.
                    if (System.Threading.Interlocked.CompareExchange(ref m_NotifyFunctionLimitationHandler, value2, notifyFunctionLimitation) == notifyFunctionLimitation) break;
                }
            }
            // Unsubscribe for the function-limitation event, using the same snapshot, Remove and
            // swap steps.
            remove
            {
                while (true)
                {
                    NotifyFunctionLimitationEventHandler notifyFunctionLimitation = m_NotifyFunctionLimitationHandler;
                    NotifyFunctionLimitationEventHandler value2 = (NotifyFunctionLimitationEventHandler)Delegate.Remove(notifyFunctionLimitation, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_NotifyFunctionLimitationHandler, value2, notifyFunctionLimitation) == notifyFunctionLimitation) break;
                }
            }
        }

        /// <summary>
        /// Event notification that there has been a connection request from Connect
        /// </summary>
        public event ConnectEventHandler EventConnect
        {
            // Subscribe for connection requests. The loop runs until the swap against
            // m_ConnectHandler succeeds.
            add
            {
                while (true)
                {
                    ConnectEventHandler connect = m_ConnectHandler;
                    ConnectEventHandler value2 = (ConnectEventHandler)Delegate.Combine(connect, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ConnectHandler, value2, connect) == connect) break;
                }
            }
            // Unsubscribe for connection requests. Once the last handler is removed, the field
            // goes back to null.
            remove
            {
                while (true)
                {
                    ConnectEventHandler connect = m_ConnectHandler;
                    ConnectEventHandler value2 = (ConnectEventHandler)Delegate.Remove(connect, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ConnectHandler, value2, connect) == connect) break;
                }
            }
        }

        /// <summary>
        /// Disconnect notification event
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            // Subscribe for disconnect notifications, using the same compare-and-swap pattern on
            // m_DisconnectHandler.
            add
            {
                while (true)
                {
                    DisconnectEventHandler disconnect = m_DisconnectHandler;
                    DisconnectEventHandler value2 = (DisconnectEventHandler)Delegate.Combine(disconnect, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_DisconnectHandler, value2, disconnect) == disconnect) break;
                }
            }
            // Unsubscribe for disconnect notifications. Removing a handler that is absent leaves
            // the list unchanged.
            remove
            {
                while (true)
                {
                    DisconnectEventHandler disconnect = m_DisconnectHandler;
                    DisconnectEventHandler value2 = (DisconnectEventHandler)Delegate.Remove(disconnect, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_DisconnectHandler, value2, disconnect) == disconnect) break;
                }
            }
        }

        /// <summary>
        /// Event indicating that requested job status was received from Connect
        /// </summary>
        public event JobStatusEventHandler EventJobStatus
        {
            // Subscribe for job status reports. Adding the same handler twice stores it twice, and
            // each copy stays in the list until it is removed separately.
            add
            {
                while (true)
                {
                    JobStatusEventHandler jobStatus = m_JobStatusHandler;
                    JobStatusEventHandler value2 = (JobStatusEventHandler)Delegate.Combine(jobStatus, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_JobStatusHandler, value2, jobStatus) == jobStatus) break;
                }
            }
            // Unsubscribe for job status reports. One call removes only one occurrence of a
            // handler that was added more than once.
            remove
            {
                while (true)
                {
                    JobStatusEventHandler jobStatus = m_JobStatusHandler;
                    JobStatusEventHandler value2 = (JobStatusEventHandler)Delegate.Remove(jobStatus, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_JobStatusHandler, value2, jobStatus) == jobStatus) break;
                }
            }
        }

        /// <summary>
        /// Event notification that a data acquisition request was received from TOD
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            // Subscribe for data acquisition requests, retrying until m_GetDataHandler is swapped
            // from the snapshot.
            add
            {
                while (true)
                {
                    GetDataEventHandler getData = m_GetDataHandler;
                    GetDataEventHandler value2 = (GetDataEventHandler)Delegate.Combine(getData, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_GetDataHandler, value2, getData) == getData) break;
                }
            }
            // Unsubscribe for data acquisition requests.
            remove
            {
                while (true)
                {
                    GetDataEventHandler getData = m_GetDataHandler;
                    GetDataEventHandler value2 = (GetDataEventHandler)Delegate.Remove(getData, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_GetDataHandler, value2, getData) == getData) break;
                }
            }
        }

        /// <summary>
        /// Request event to display UI
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            // Subscribe for UI display requests, using the same lock-free pattern on
            // m_GetScreenHandler.
            add
            {
                while (true)
                {
                    GetScreenEventHandler getScreen = m_GetScreenHandler;
                    GetScreenEventHandler value2 = (GetScreenEventHandler)Delegate.Combine(getScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_GetScreenHandler, value2, getScreen) == getScreen) break;
                }
            }
            // Unsubscribe for UI display requests.
            remove
            {
                while (true)
                {
                    GetScreenEventHandler getScreen = m_GetScreenHandler;
                    GetScreenEventHandler value2 = (GetScreenEventHandler)Delegate.Remove(getScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_GetScreenHandler, value2, getScreen) == getScreen) break;
                }
            }
        }

        /// <summary>
        /// Event Job execution request
        /// </summary>
        public event StartPrintJobEventHandler EventStartPrintJob
        {
            // Subscribe for job execution requests. The combined delegate is built before the
            // swap, so a retry throws away the list built from the stale snapshot.
            add
            {
                while (true)
                {
                    StartPrintJobEventHandler startPrintJob = m_StartPrintJobHandler;
                    StartPrintJobEventHandler value2 = (StartPrintJobEventHandler)Delegate.Combine(startPrintJob, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_StartPrintJobHandler, value2, startPrintJob) == startPrintJob) break;
                }
            }
            // Unsubscribe for job execution requests.
            remove
            {
                while (true)
                {
                    StartPrintJobEventHandler startPrintJob = m_StartPrintJobHandler;
                    StartPrintJobEventHandler value2 = (StartPrintJobEventHandler)Delegate.Remove(startPrintJob, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_StartPrintJobHandler, value2, startPrintJob) == startPrintJob) break;
                }
            }
        }

        /// <summary>
        /// UI close notification event
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            // Subscribe for UI close notifications, using the same pattern on
            // m_NotifyCloseScreenHandler.
            add
            {
                while (true)
                {
                    NotifyCloseScreenEventHandler notifyCloseScreen = m_NotifyCloseScreenHandler;
                    NotifyCloseScreenEventHandler value2 = (NotifyCloseScreenEventHandler)Delegate.Combine(notifyCloseScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_NotifyCloseScreenHandler, value2, notifyCloseScreen) == notifyCloseScreen) break;
                }
            }
            // Unsubscribe for UI close notifications.
            remove
            {
                while (true)
                {
                    NotifyCloseScreenEventHandler notifyCloseScreen = m_NotifyCloseScreenHandler;
                    NotifyCloseScreenEventHandler value2 = (NotifyCloseScreenEventHandler)Delegate.Remove(notifyCloseScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_NotifyCloseScreenHandler, value2, notifyCloseScreen) == notifyCloseScreen) break;
                }
            }
        }

        /// <summary>
        /// UI close request event
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen
        {
            // Subscribe for UI close requests. This is a separate field from the close
            // notification event, so the two lists never share subscribers.
            add
            {
                while (true)
                {
                    CloseScreenEventHandler closeScreen = m_CloseScreenHandler;
                    CloseScreenEventHandler value2 = (CloseScreenEventHandler)Delegate.Combine(closeScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_CloseScreenHandler, value2, closeScreen) == closeScreen) break;
                }
            }
            // Unsubscribe for UI close requests.
            remove
            {
                while (true)
                {
                    CloseScreenEventHandler closeScreen = m_CloseScreenHandler;
                    CloseScreenEventHandler value2 = (CloseScreenEventHandler)Delegate.Remove(closeScreen, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_CloseScreenHandler, value2, closeScreen) == closeScreen) break;
                }
            }
        }

        /// <summary>
        /// Job continue / cancel event
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            // Subscribe for the job continue or cancel event, using the same lock-free pattern on
            // m_ConfirmStartJobHandler.
            add
            {
                while (true)
                {
                    ConfirmStartJobEventHandler confirmStartJob = m_ConfirmStartJobHandler;
                    ConfirmStartJobEventHandler value2 = (ConfirmStartJobEventHandler)Delegate.Combine(confirmStartJob, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ConfirmStartJobHandler, value2, confirmStartJob) == confirmStartJob) break;
                }
            }
            // Unsubscribe for the job continue or cancel event, which is the last of the
            // compare-and-swap accessor pairs.
            remove
            {
                while (true)
                {
                    ConfirmStartJobEventHandler confirmStartJob = m_ConfirmStartJobHandler;
                    ConfirmStartJobEventHandler value2 = (ConfirmStartJobEventHandler)Delegate.Remove(confirmStartJob, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ConfirmStartJobHandler, value2, confirmStartJob) == confirmStartJob) break;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private MainControlManager()
        {
            // The private constructor can only be reached through chaining from the public
            // constructors. It creates the objects every instance needs before any address is
            // stored.
            m_Configuration = new Configuration();
            // The collection is created once here and later only emptied by
            // ClearDeviceCommunicationSetting, never replaced. Because of that, the log context
            // assigned to it in InitCommonLibrarySetting stays on the same object.
            m_DevReqManagerCollection = new DevReqManagerCollection();
            
            // Starts empty. ClearDeviceCommunicationSetting empties it again rather than
            // recreating it.
            m_JobManagers = new Dictionary<string, JobManager>();
            // Default delay of 1000 milliseconds, which is one second.
            m_SendToRawDelayTime = 1000;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">MFP's IP address. IPv4 expressions only</param>
        public MainControlManager(string ipAddress) :
            this()
        {
            // Rejects null before anything is stored, so a constructed instance always has an IP
            // address string. The address format itself is not checked here.
            if (ipAddress == null)
                throw new SDKLibraryArgumentNullException("address");

            // A bare address string is wrapped in a new AddressInfo, so both public constructors
            // leave m_Configuration.AddressInfo with the same shape.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="addressInfo">Addressing information</param>
        public MainControlManager(AddressInfo addressInfo) :
            this()
        {
            // The whole object and its IPAddress are both checked. InitCommonLibrarySetting later
            // reads AddressInfo.IPAddress without a null test, and these checks back that read.
            if (addressInfo == null)
                throw new SDKLibraryArgumentNullException("addressInfo");

            if (addressInfo.IPAddress == null)
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");

            // The caller's AddressInfo is kept as passed, not copied field by field as the string
            // constructor does.
            m_Configuration.AddressInfo = addressInfo;
        }

        /// <summary>
        /// Initiation settings for common logging
        /// </summary>
        /// <param name="commonLibrarySetting">Common library settings</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // Validation runs outside the try block. Argument errors are therefore thrown
            // directly, without a Fatal log entry, which matters because no log context may exist
            // yet.
            if (commonLibrarySetting == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");

            // The nested LogInfo and its OutputFolder are needed by the MFPLogInfo constructor
            // below, so each level is checked in turn.
            if (commonLibrarySetting.LogInfo == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");

            if (commonLibrarySetting.LogInfo.OutputFolder == null)
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");

            // Enum.IsDefined catches values cast from integers that name no SDKLogLevel member,
            // for example (SDKLogLevel)99. MaxSize is passed on without a range check here.
            if (Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType) == false)
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");

            // Everything that builds or uses the log context is inside this try block, so failures
            // are converted and logged in one place.
            try
            {
                // MultFunctionPeripheral Information object creation
                m_MFPLogInfo = new MFPLogInfo(this, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name
                , m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                // The first trace goes through the new context, so this call is the first entry
                // written for this device.
                SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The full settings object is traced in serialized form, which records the exact
                // logging configuration in use.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Shares the same log context with the device request managers, so their output
                // goes to the same place as this class's output.
                m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;

                // The settings are recorded in the configuration only after the log context has
                // been built and handed on, so a failure leaves the previous settings in place.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // Any exception is converted to the SDK's exception type, logged as fatal and
                // thrown again. If the MFPLogInfo constructor itself failed, m_MFPLogInfo still
                // holds the previous value, or null on a first call.
                var convertedEx = ex.GetSDKLibraryException();
                SDKTrace.Fatal(convertedEx.Message, m_MFPLogInfo);
                throw convertedEx;
            }
        }

        /// <summary>
        /// Initialization for device communication settings
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication settings</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // The call is traced before the null check, so rejected calls still show up in the
            // log.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Unlike InitCommonLibrarySetting, argument errors here are logged as fatal before
            // being thrown, because a log context may already exist.
            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The settings are serialized into the trace only after the null check has passed.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Clearing first stops event reception and disposes any earlier version libraries.
                // Calling Init a second time therefore replaces the earlier setup instead of
                // adding to it.
                ClearDeviceCommunicationSetting();

                // This overload fixes the version type to Single and passes no explicit function
                // version list.
                SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, null);
            }
            catch (Exception ex)
            {
                // A second clear after a failure removes anything SetDeviceCommunicationSetting
                // built part of, leaving the instance as if communication had never been set up.
                ClearDeviceCommunicationSetting();

                // The exception is converted and logged as fatal, then thrown to the caller after
                // cleanup has finished.
                var convertedEx = ex.GetSDKLibraryException();
                SDKTrace.Fatal(convertedEx.Message, m_MFPLogInfo);
                throw convertedEx;
            }
        }

        /// <summary>
        /// Initialization for device communication settings
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication settings</param>
        /// <param name="receiveFunctionVersionType">Acceptable / Acquisition version for features to support</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFunctionVersionType)
        {
            // Same flow as the first overload, except the caller chooses the
            // ReceiveFunctionVersionType.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The version type is not traced, only the communication settings.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Earlier state is cleared before the new settings are applied, as in the other
                // overloads.
                ClearDeviceCommunicationSetting();

                // The caller's version type is passed through unchanged, with no explicit list.
                SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, null);
            }
            catch (Exception ex)
            {
                // A failure rolls back to the cleared state before the exception is thrown.
                ClearDeviceCommunicationSetting();

                var convertedEx = ex.GetSDKLibraryException();
                SDKTrace.Fatal(convertedEx.Message, m_MFPLogInfo);
                throw convertedEx;
            }
        }


        /// <summary>
        /// Initialization for device communication settings
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication settings</param>
        /// <param name="receiveFunctionVersionList">Specified supported features / versions</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // Same flow again, but with an explicit list of functions and versions and the type
            // fixed to Single.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null list is accepted and passed on as null, just like the first overload. A
            // non-null list must contain a FunctionVersion collection.
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The list itself is not traced, only the communication settings.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Clearing first gives the same replace-not-merge behaviour as the other
                // overloads.
                ClearDeviceCommunicationSetting();

                // The explicit list travels together with the Single type into the shared setup
                // method.
                SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
            }
            catch (Exception ex)
            {
                // On failure the list and settings are dropped again by the clear before the
                // exception is thrown.
                ClearDeviceCommunicationSetting();

                var convertedEx = ex.GetSDKLibraryException();
                SDKTrace.Fatal(convertedEx.Message, m_MFPLogInfo);
                throw convertedEx;
            }
        }

        /// <summary>
        /// Clear CommunicationSetting settings
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // Event reception is stopped first, so no incoming event is handled while the version
            // libraries that serve it are being disposed.
            StopReceiveEventControl();

            // Each version library is disposed and set to null. The null checks let this method
            // run when nothing was set up, or run twice in a row, without touching a released
            // instance.
            if (m_MessageGeneralBrowserMain4_0 != null)
            {
                m_MessageGeneralBrowserMain4_0.Dispose();
                m_MessageGeneralBrowserMain4_0 = null;
            }

            // Same dispose-and-null step, applied to each remaining version library in turn.
            if (m_MessageGeneralBrowserMain4_1 != null)
            {
                m_MessageGeneralBrowserMain4_1.Dispose();
                m_MessageGeneralBrowserMain4_1 = null;
            }

            if (m_MessageGeneralBrowserMain4_5 != null)
            {
                m_MessageGeneralBrowserMain4_5.Dispose();
                m_MessageGeneralBrowserMain4_5 = null;
            }

            if (m_MessageGeneralBrowserMain4_6 != null)
            {
                m_MessageGeneralBrowserMain4_6.Dispose();
                m_MessageGeneralBrowserMain4_6 = null;
            }

            if (m_MessageGeneralBrowserMain4_8 != null)
            {
                m_MessageGeneralBrowserMain4_8.Dispose();
                m_MessageGeneralBrowserMain4_8 = null;
            }

            if (m_MessageGeneralBrowserMain4_9 != null)
            {
                m_MessageGeneralBrowserMain4_9.Dispose();
                m_MessageGeneralBrowserMain4_9 = null;
            }

            if (m_MessageGeneralBrowserMain4_10 != null)
            {
                m_MessageGeneralBrowserMain4_10.Dispose();
                m_MessageGeneralBrowserMain4_10 = null;
            }

            if (m_MessageGeneralBrowserMain4_12 != null)
            {
                m_MessageGeneralBrowserMain4_12.Dispose();
                m_MessageGeneralBrowserMain4_12 = null;
            }

            if (m_MessageGeneralBrowserMain4_13 != null)
            {
                m_MessageGeneralBrowserMain4_13.Dispose();
                m_MessageGeneralBrowserMain4_13 = null;
            }

            // The function version and sequence managers are dropped by reference. The device
            // request collection is emptied but kept, so the log context assigned to it in
            // InitCommonLibrarySetting is not replaced.
            m_FunctionVersionManager = null;
            m_SequenceManager = null;
            m_DevReqManagerCollection.Clear();

            // The session manager is disposed before its reference is cleared, and the null check
            // covers calls made when no session manager was ever created.
            if (m_SessionManager != null)
            {
                m_SessionManager.Dispose();
                m_SessionManager = null;
            }

            // Job managers are released by reference. The dictionary is emptied in place, so later
            // code can keep adding to the same instance.
            m_JobManager = null;
            m_JobManagers.Clear();

            // Only the communication-related configuration entries are reset. AddressInfo and
            // CommonLibrarySetting stay in place, so the address and logging setup survive a
            // re-initialization.
            m_Configuration.DeviceCommunicationSetting = null;
            m_Configuration.ReceiveFunctionVersionList = null;
        }
    }
}
