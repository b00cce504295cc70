/*
 * Wraps one device address in a client that sends job, screen, polling and status requests through
 * a MainControlManager and turns the returned status into exceptions. Settings for authentication,
 * protocol and function versions, ports, SSL and proxy are cached here. The cache is marked dirty
 * by property setters or found stale by comparison, and UpdateMainControlManagerSetting pushes it
 * to the manager before each request. The timer-based StartPrintJob and StartScanJob overloads run
 * the synchronous call once on a thread-pool thread and report through a callback. The SendToRaw
 * overloads queue jobs for a single background worker thread, which sends them one at a time and
 * invokes each job's callback.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Net;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SequenceGeneralBrowserLibraryIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SequenceCommonLibraryIF = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using SequenceCommonLibrary = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using CommonLibraryFacade = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using SDKServicePointManager = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Provides communication with device.
    /// </summary>
    internal class GeneralBrowserClient : CommonLibrary.Facade.IOpenAPIClient
    {
        /// <summary>
        /// application type.
        /// </summary>
        public static readonly CommonLibraryFacade.ApplicationType ApplicationType = CommonLibraryFacade.ApplicationType.GeneralBrowser;

        /// <summary>
        /// Timers of SDK.
        /// </summary>
        private LinkedList<Timer> m_Timers;

        #region "Fields"
        /// <summary>
        /// Application type.
        /// </summary>
        private CommonLibraryFacade.ApplicationType m_ApplicationType;

        /// <summary>
        /// Field of main control manager.
        /// </summary>
        protected MainControlManager m_MainControlManager;

        /// <summary>
        /// Field of request setting.
        /// </summary>
        private SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_RequestSetting;
        /// <summary>
        /// Field of log setting.
        /// </summary>
        private SequenceGeneralBrowserLibraryIF.CommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;
        /// <summary>
        /// Field of UpdatedSetting.
        /// </summary>
        private bool m_UpdatedSetting;
        /// <summary>
        /// Field of Function Version.
        /// </summary>
        private CommonLibraryFacade.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Field of Open API Authentication.
        /// </summary>
        private CommonLibraryFacade.OpenAPIAuthenticationSetting m_OpenAPIAuthentication;
        /// <summary>
        /// Field of Open API Version.
        /// </summary>
        private CommonLibraryFacade.OpenAPIVersionSetting m_OpenAPIVersion;
        /// <summary>
        /// Field of Proxy Credentials.
        /// </summary>
        private NetworkCredential m_ProxyCredentials;

        /// <summary>
        /// print job queue
        /// </summary>
        private Queue<PrintJob> m_PrintJobs;

        /// <summary>
        /// lock object
        /// </summary>
        private readonly object m_LockObject;

        /// <summary>
        /// print job send thread
        /// </summary>
        private Thread m_PrintJobSendThread;
        #endregion

        /// <summary>
        /// Initializes a new instance of the GeneralBrowserClient class.
        /// </summary>
        /// <param name="ipAddress">
        /// The IP address of device.
        /// </param>
        public GeneralBrowserClient(string ipAddress)
            : this(ipAddress, GeneralBrowserClient.ApplicationType)
        {
            // The public constructor creates the timer list only after the chained private
            // constructor has returned, so the list exists before any caller can schedule a
            // timer-based job. Keeping each Timer in this list holds a reference to it until its
            // callback removes it.
            m_Timers = new LinkedList<Timer>();
        }

        /// <summary>
        /// Initializes a new instance of the GeneralBrowserClient.
        /// </summary>
        /// <param name="ipAddress">
        /// The IP address of device.
        /// </param>
        /// <param name="applicationType">
        /// Application type. <see cref="CommonLibrary.Facade.ApplicationType"/>.
        /// </param>
        private GeneralBrowserClient(string ipAddress, CommonLibraryFacade.ApplicationType applicationType)
        {
            // Save variable.
            m_ApplicationType = applicationType;

            // One manager per client, bound to the given address; every request, the SendToRaw
            // worker and the IP reported on callback args all go through it.
            m_MainControlManager = new MainControlManager(ipAddress);

            // These three objects are the typed sources that CheckSettingUpdated compares against
            // the string copies held in m_RequestSetting.
            m_OpenAPIAuthentication = new CommonLibraryFacade.OpenAPIAuthenticationSetting();
            m_OpenAPIVersion = new CommonLibraryFacade.OpenAPIVersionSetting();
            m_FunctionVersion = new CommonLibraryFacade.FunctionVersion();
            // The application type is fixed here, and the FunctionVersion setter later rejects any
            // value whose ApplicationType differs from it.
            m_FunctionVersion.ApplicationType = m_ApplicationType;

            // LogInfo is filled by InitSettingWithDefault and later compared against the global
            // SDKServicePointManager.Log values by CheckLogSettingUpdated.
            m_LogSetting = new SequenceGeneralBrowserLibraryIF.CommonLibrarySettingNS.CommonLibrarySetting();
            m_LogSetting.LogInfo = new SequenceGeneralBrowserLibraryIF.CommonLibrarySettingNS.LogInfo();

            // Every nested object is created up front because CheckSettingUpdated,
            // UpdateMainControlManagerSetting and the property accessors dereference the whole
            // chain without null checks.
            m_RequestSetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            m_RequestSetting.ReceiveSetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.ReceiveSetting();
            m_RequestSetting.FunctionVersionSetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.FunctionVersionSetting();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = new SequenceGeneralBrowserLibraryIF.Common.FunctionVersionNS.FunctionVersion();
            // The application type is kept as the enum's integer rendered as text, the same form
            // that InitSettingWithDefault and InitSettingWithDeviceDescription compare against.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)m_ApplicationType).ToString();
            // Special starts empty; CheckSettingUpdated compares it directly with
            // m_FunctionVersion.Special.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = String.Empty;
            m_RequestSetting.SendSetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
            m_RequestSetting.SendSetting.OpenAPIVersion = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.ProtocolVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.ImplementVersion();
            // The implement version strings stay empty unless InitSettingWithDeviceDescription
            // finds an ImplementVersion on the device.
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = String.Empty;
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = String.Empty;
            m_RequestSetting.SendSetting.ProxySetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.ProxySetting();
            // The request setting starts with empty credentials; UpdateMainControlManagerSetting
            // later replaces them with m_ProxyCredentials.
            m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(String.Empty, String.Empty);
            m_RequestSetting.SessionSetting = new SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SessionSetting();
            // Session values are set only here in this class and are not changed by any setter.
            m_RequestSetting.SessionSetting.AutoNumberSetting = true;
            m_RequestSetting.SessionSetting.ConfirmSessionTimer = 0;

            // The field starts as an empty credential rather than null, so the first
            // ProxyCredentials assignment is compared field by field instead of always counting as
            // a change.
            m_ProxyCredentials = new NetworkCredential(String.Empty, String.Empty);

            // Init Settings with default value of SDKServicePointManager.
            this.InitSettingWithDefault();

            // Init print job queue
            m_PrintJobs = new Queue<PrintJob>();

            // Init lock object
            m_LockObject = new Object();

            // Init print job send thread
            m_PrintJobSendThread = new Thread(new ThreadStart(SendPrintJob));
            // The queue and lock object are created before Start because the worker locks
            // m_PrintJobs as soon as it runs. The name combines the class name and address, for
            // example GeneralBrowserClient(<address>).SendPrintJob.
            m_PrintJobSendThread.Name = String.Format("{0}({1}).SendPrintJob", this.GetType().Name, ipAddress);
            // As a background thread, its endless loop does not keep the process alive.
            m_PrintJobSendThread.IsBackground = true;

            //Start print job send thread
            m_PrintJobSendThread.Start();
        }

        /// <summary>
        /// Develop new thread to execute StartPrintJob.
        /// </summary>
        /// <param name="state">
        /// object[] 
        ///     object[0] : string "StartPrintJob"
        ///     object[1] : <see cref="StartPrintJobRequest"/> request
        ///     object[2] : <see cref="StartPrintJobResponseEventHandler"/> callback
        ///     object[3] : Timer timer
        /// </param>
        protected void BackGroundPrintThread(Object state)
        {
            // The state array is built by the timer-based StartPrintJob overload; index 0 holds
            // only a label, and the request, callback and the timer itself follow.
            Object[] stateArr = (Object[])state;
            StartPrintJobRequest req = (StartPrintJobRequest)stateArr[1];
            // The synchronous StartPrintJob runs on the timer's thread-pool thread. Any exception
            // is stored in args instead of escaping, so the caller learns the outcome only through
            // the callback.
            StartPrintJobResponseEventArgs args = new StartPrintJobResponseEventArgs(req);
            try
            {
                this.StartPrintJob(req);
                args.SetResult(true);
            }
            catch (Exception ex)
            {
                args.SetResult(false);
                args.SetException(ex);
            }
            finally
            {
                // The address and the callback invocation sit in finally, so the callback runs
                // after both success and failure.
                args.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                ((StartPrintJobResponseEventHandler)stateArr[2]).Invoke(this, args);
            }

            // The list is locked because StartPrintJob adds to it from caller threads while timer
            // callbacks remove from it.
            lock (m_Timers)
            {
                m_Timers.Remove((Timer)stateArr[3]);
            }

        }

        /// <summary>
        /// Develop new thread to execute StartScanJob.
        /// </summary>
        /// <param name="state">
        /// object[] 
        ///     object[0] : string "StartScanJob"
        ///     object[1] : <see cref="StartScanJobRequest"/> request
        ///     object[2] : <see cref="StartScanJobResponseEventHandler"/> callback
        ///     object[3] : Timer timer
        /// </param>
        protected void BackGroundScanThread(Object state)
        {
            // This follows the same state layout as BackGroundPrintThread, but it is built by the
            // timer-based StartScanJob overload.
            Object[] stateArr = (Object[])state;
            StartScanJobRequest req = (StartScanJobRequest)stateArr[1];
            // Success or failure of the synchronous StartScanJob is recorded in args; exceptions
            // do not leave the timer callback.
            StartScanJobResponseEventArgs args = new StartScanJobResponseEventArgs(req);
            try
            {
                this.StartScanJob(req);
                args.SetResult(true);
            }
            catch (Exception ex)
            {
                args.SetResult(false);
                args.SetException(ex);
            }
            finally
            {
                // The callback is invoked whatever the outcome, and it receives the device address
                // alongside the result.
                args.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                ((StartScanJobResponseEventHandler)stateArr[2]).Invoke(this, args);
            }

            // The lock guards the shared timer list against a concurrent AddLast in StartScanJob.
            lock (m_Timers)
            {
                m_Timers.Remove((Timer)stateArr[3]);
            }

        }

        /// <summary>
        /// Check whether setting is updated or not.
        /// </summary>
        /// <returns>
        /// If setting is chaged, return true. Otherwise, return false.
        /// </returns>
        private bool CheckSettingUpdated()
        {
            // Each check compares the string held in the request setting with the current typed
            // value. Integers are converted first, so Major 2 matches "2". The method returns true
            // at the first difference. Port, SSL, timeout, certificate and proxy are not checked
            // here because their setters write into m_RequestSetting directly and raise
            // m_UpdatedSetting themselves.
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
            {
                return true;
            }
            // Comparing again here catches changes made by mutating an OpenAPIVersion object the
            // caller still holds, which the property setter never sees.
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
            {
                return true;
            }
            // Function version fields are compared the same way, so edits to a held
            // FunctionVersion instance are also detected on the next request.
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

        /// <summary>
        /// Check whether log setting is updated or not.
        /// </summary>
        /// <returns>
        /// If setting is chaged, return true. Otherwise, return false.
        /// </returns>
        private bool CheckLogSettingUpdated()
        {
            // The cached log values are compared against the process-wide
            // SDKServicePointManager.Log settings, so a change made there reaches this client on
            // its next request.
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

        /// <summary>
        /// print job send thread function
        /// </summary>
        private void SendPrintJob()
        {
            // The outer loop drains the queue, then sleeps until pulsed, and never exits. The
            // thread ends only with the process.
            while (true)
            {
                // get the job in the queue and handle it respectively
                while (true)
                {
                    PrintJob printJob;
                    // A job is dequeued under the queue lock, and the lock is released before
                    // sending, so callers can enqueue while a transfer is in progress. An empty
                    // queue breaks out to the wait below.
                    lock (m_PrintJobs)
                    {
                        if (m_PrintJobs.Count == 0)
                        {
                            break;
                        }
                        printJob = m_PrintJobs.Dequeue();
                    }

                    // The args are bound to the job's setting and completed by the branches below
                    // before the callback sees them.
                    SendToRawResultEventArgs args = new SendToRawResultEventArgs(printJob.Setting);
                    try
                    {
                        Stream jobFileStream;
                        // A caller-supplied stream is used as given. Otherwise the file at
                        // Setting.FilePath is opened read-only and shared for reading.
                        if (printJob.FileStream != null)
                        {
                            jobFileStream = printJob.FileStream;
                        }
                        else
                        {
                            jobFileStream = new FileStream(printJob.Setting.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                        }

                        // The using disposes the stream only when this method opened it. For a
                        // caller-supplied stream the using target is null, which disposes nothing,
                        // so that stream stays open for the caller. The PJL stream is always
                        // disposed.
                        using (printJob.FileStream == null ? jobFileStream : null)
                        using (Stream pjlFileStream = printJob.Setting.PjlCommands.GetPjlStream())
                        {
                            SequenceGeneralBrowserLibraryIF.ResultStatusNS.ResultStatus resultStatus;
                            // One of four overloads is chosen from two facts: whether a proxy
                            // address is present and whether EnableAuthenticationParameters is
                            // set. For example, an empty ProxyAddress with authentication enabled
                            // takes the third branch, which passes AuthenticationParameters but no
                            // proxy values.
                            if (!String.IsNullOrEmpty(printJob.ProxyAddress) && printJob.Setting.EnableAuthenticationParameters)
                            {
                                resultStatus = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, jobFileStream, pjlFileStream, printJob.Setting.AppNodeInGeneralBrowser, printJob.Port, printJob.Setting.AuthenticationParameters, printJob.ProxyAddress, printJob.ProxyPort, printJob.ProxyUserName, printJob.ProxyPassword);
                            }
                            else if (!String.IsNullOrEmpty(printJob.ProxyAddress) && !printJob.Setting.EnableAuthenticationParameters)
                            {
                                resultStatus = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, jobFileStream, pjlFileStream, printJob.Setting.AppNodeInGeneralBrowser, printJob.Port, printJob.ProxyAddress, printJob.ProxyPort, printJob.ProxyUserName, printJob.ProxyPassword);
                            }
                            else if (String.IsNullOrEmpty(printJob.ProxyAddress) && printJob.Setting.EnableAuthenticationParameters)
                            {
                                resultStatus = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, jobFileStream, pjlFileStream, printJob.Setting.AppNodeInGeneralBrowser, printJob.Port, printJob.Setting.AuthenticationParameters);
                            }
                            else
                            {
                                resultStatus = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, jobFileStream, pjlFileStream, printJob.Setting.AppNodeInGeneralBrowser, printJob.Port);
                            }

                            // ResultStatusInfo is text, so success means it equals SUCCESS's
                            // integer as a string. On success the driver job ID is recorded.
                            // Otherwise the device's error description becomes an
                            // InvalidOperationException on the args.
                            if (resultStatus.ResultStatusInfo == ((int)SequenceGeneralBrowserLibraryIF.ResultStatusNS.ResultStatusInfo.SUCCESS).ToString())
                            {
                                args.SetResult(true);
                                args.SetDriverJobID(resultStatus.DriverJobID);
                            }
                            else
                            {
                                args.SetResult(false);
                                args.SetException(new InvalidOperationException(resultStatus.ErrorInfo.Description));
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Failures before or during the send, such as a missing file or a PJL
                        // stream error, are reported as a failed result rather than stopping the
                        // worker.
                        args.SetResult(false);
                        args.SetException(ex);
                    }
                    finally
                    {
                        // The callback runs on this worker thread for every dequeued job. Jobs are
                        // handled one after another, so a slow callback delays the next job.
                        args.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                        printJob.CallBack.Invoke(this, args);
                    }
                }

                // wait untill new job come
                lock (m_LockObject)
                {
                    // If the queue is empty, the worker sleeps here until one of the SendToRaw
                    // overloads pulses m_LockObject. After it wakes, the outer loop goes back and
                    // drains whatever is queued before it waits again.
                    if (m_PrintJobs.Count == 0)
                    {
                        // Count is checked while holding m_LockObject, and an enqueuer must take
                        // the same lock to pulse. A job added after the check therefore makes its
                        // pulse wait until Wait has released the lock, and the wake-up is not
                        // lost.
                        Monitor.Wait(m_LockObject);
                    }
                }
            }
        }

        /// <summary>
        /// Update setting of main control.
        /// </summary>
        protected void UpdateMainControlManagerSetting()
        {
            // update log setting if updated
            if (this.CheckLogSettingUpdated() || m_MainControlManager.CommonLibrarySetting == null)
            {
                // The log setting is refreshed when the global log configuration differs or the
                // manager has never received one, and the manager is then reinitialized with it.
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }
            // update request setting if updated
            if (m_UpdatedSetting || this.CheckSettingUpdated())
            {
                // Every request-setting field is pushed at once, either when a setter has flagged
                // a change or when a comparison finds stale values.
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();
                // The same NetworkCredential instance is stored in the request setting, and that
                // assignment may be null if ProxyCredentials was set to null.
                m_RequestSetting.SendSetting.ProxySetting.Credentials = m_ProxyCredentials;
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
                // The flag is cleared only after the manager has been reinitialized, so the next
                // request skips the push unless something changes again.
                m_UpdatedSetting = false;
            }
        }

        /// <summary>
        /// Check the result is OK or NG.
        /// </summary>
        /// <param name="statusInfo">
        /// <see cref="SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo"/>.
        /// </param>
        protected static void CheckConnectionResult(SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo statusInfo)
        {
            // OK returns at once. Otherwise the error list is walked, and the first entry throws,
            // so only that entry is reported. An empty error list ends the method without an
            // exception.
            if (statusInfo.TotalStatus == ((int)SequenceGeneralBrowserLibraryIF.StatusInfoNS.TotalStatusEnum.OK).ToString())
            {
                //... when ack return true.
                return;
            }
            else
            {
                foreach (SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusErrorInfo statusInfoNS in statusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // A NACK entry becomes SDKLibraryNackException, and it carries the two
                    // invalid-combination values only when the device supplied them.
                    if (statusInfoNS.StatusID == ((int)SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusErrorInfoID.NACK).ToString())
                    {
                        // ... when nack return the ack false.
                        if (statusInfoNS.Result.ErrorInfo.InvalidCombination != null)
                        {
                            // This overload passes along the process name, error code, description
                            // and both sides of the rejected combination.
                            throw new CommonLibrary.SDKLibraryNackException(
                                statusInfoNS.ProcessName,
                                statusInfoNS.Result.ErrorInfo.Code,
                                statusInfoNS.Result.ErrorInfo.Description,
                                statusInfoNS.Result.ErrorInfo.InvalidCombination.Combination1,
                                statusInfoNS.Result.ErrorInfo.InvalidCombination.Combination2);
                        }
                        else
                        {
                            // Without an InvalidCombination, the NACK is raised with only the
                            // process name, code and description.
                            throw new CommonLibrary.SDKLibraryNackException(
                                statusInfoNS.ProcessName,
                                statusInfoNS.Result.ErrorInfo.Code,
                                statusInfoNS.Result.ErrorInfo.Description);
                        }
                    }
                    else
                    {
                        // ... when general exception was return the ack false.
                        throw new CommonLibrary.SDKLibraryFaultException(
                            statusInfoNS.Fault.faultcode,
                            statusInfoNS.Fault.faultstring,
                            new CommonLibrary.FaultDetail(
                                statusInfoNS.Fault.detail.Result.FaultRequest,
                                statusInfoNS.Fault.detail.Result.ErrorDetails,
                                statusInfoNS.Fault.detail.Result.ErrorDescription));
                    }
                }
            }
        }

        /// <summary>
        /// Get the tcp client protocol.
        /// </summary>
        /// <param name="protocol">
        /// <see cref="CommonLibrary.Facade.OpenAPIClientProtocol"/> protocol.
        /// </param>
        internal void SetClientProtocol(CommonLibrary.Facade.OpenAPIClientProtocol protocol)
        {
            // In device-description mode, the settings come from the device and are copied back
            // into the protocol object, so the caller can see the values actually in use. If the
            // device cannot be queried, an SDKLibraryException is thrown.
            if (protocol.UseDeviceDescription)
            {
                //Get configuration information from device instead of client setting
                if (this.InitSettingWithDeviceDescription())
                {
                    //If succeed to get Device Description from Device, the setting in client protocol use the setting from device.
                    protocol.Port = this.Port;
                    // Port and SSL come from the device's OpenApiConfiguration when it reported
                    // one. Otherwise they keep their earlier values.
                    protocol.Ssl = this.Ssl;
                    protocol.OpenAPIVersion.Major = this.OpenAPIVersion.Major;
                    protocol.OpenAPIVersion.Minor = this.OpenAPIVersion.Minor;
                    protocol.FunctionVersion.ApplicationType = this.FunctionVersion.ApplicationType;
                    protocol.FunctionVersion.Major = this.FunctionVersion.Major;
                    protocol.FunctionVersion.Minor = this.FunctionVersion.Minor;
                    // Special is copied through as well. After a device query it is an empty
                    // string if a matching function was found.
                    protocol.FunctionVersion.Special = this.FunctionVersion.Special;
                }
                else
                {
                    // Nothing from the protocol is applied in this case, because the throw stops
                    // the method before the shared settings below.
                    throw new CommonLibrary.SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            else
            {
                //Use the setting in client protocol
                this.Port = protocol.Port;
                // Each setter raises m_UpdatedSetting only when the value differs. OpenAPIVersion
                // and FunctionVersion keep the protocol's instances by reference, and
                // FunctionVersion throws if the application type does not match.
                this.Ssl = protocol.Ssl;
                this.OpenAPIVersion = protocol.OpenAPIVersion;
                this.FunctionVersion = protocol.FunctionVersion;
            }

            // Timeout, proxy, authentication, certificate and SSL type are applied in both modes.
            this.RequestTimeout = protocol.RequestTimeout;
            this.ProxyUri = protocol.ProxyUri;
            // A null ProxyUri disables the proxy, and the credentials are then left as they were.
            if (this.ProxyUri != null)
            {
                this.ProxyCredentials = protocol.ProxyCredentials;
                //refresh the ProxyCredential variable in request setting GeneralBrowserClient.m_RequestSetting.SendSetting.ProxySetting.Credentials
                this.ProxyCredentials = protocol.ProxyCredentials;
                // Credentials go straight into the request setting only when both the user name
                // and the password are non-empty. In every case UpdateMainControlManagerSetting
                // copies m_ProxyCredentials when a change is pending.
                if (this.ProxyCredentials != null)
                    if (!string.IsNullOrEmpty(this.ProxyCredentials.UserName) && !string.IsNullOrEmpty(this.ProxyCredentials.Password))
                    {
                        this.m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential();
                        this.m_RequestSetting.SendSetting.ProxySetting.Credentials = this.ProxyCredentials;
                    }
            }
            this.OpenAPIAuthentication = protocol.OpenAPIAuthentication;
            // A null certificate path is stored as an empty string, so the property never holds
            // null after this call.
            if (protocol.CertificateFile != null)
            {
                this.CertificateFile = protocol.CertificateFile;
            }
            else
            {
                this.CertificateFile = string.Empty;
            }
            // The two libraries' SslProtocolType enums are converted by their numeric value.
            this.SslProtocolType = (SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SslProtocolType)protocol.SslProtocolType;
        }

        /// <summary>
        /// Start print job.
        /// </summary>
        /// <param name="request">
        /// <see cref="StartPrintJobRequest"/> request.
        /// </param>
        public void StartPrintJob(StartPrintJobRequest request)
        {
            // Settings are pushed before the request so it uses current values. A prebuilt
            // BaseObject is sent as is; otherwise the request object builds the message.
            // CheckConnectionResult then throws on a NACK or a fault.
            this.UpdateMainControlManagerSetting();
            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.StartJob(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.StartJob(request.ToReqStartJob());
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Start print job with callback function.
        /// </summary>
        /// <param name="request">
        /// <see cref="StartPrintJobRequest"/> request.
        /// </param>
        /// <param name="dueTime">
        /// The amount of time to delay before request of device, in milliseconds.
        /// </param>
        /// <param name="callback">
        /// <see cref="StartPrintJobResponseEventHandler"/> delegate for process of callback function.
        /// </param>
        public void StartPrintJob(StartPrintJobRequest request, int dueTime, StartPrintJobResponseEventHandler callback)
        {
            // The Timer has no period (Timeout.Infinite), so it fires once after dueTime
            // milliseconds on a thread-pool thread and calls BackGroundPrintThread. The state
            // array also holds the timer, so the callback can remove it from m_Timers.
            object[] state = new object[4];
            state[0] = "StartPrintJob";
            state[1] = request;
            state[2] = callback;
            state[3] = new Timer(new TimerCallback(BackGroundPrintThread), state, dueTime, Timeout.Infinite);
            // The timer is recorded under the list lock; its callback removes it under the same
            // lock.
            lock (m_Timers)
            {
                m_Timers.AddLast((Timer)state[3]);
            }
        }

        /// <summary>
        /// Start scan job.
        /// </summary>
        /// <param name="request">
        /// <see cref="StartScanJobRequest"/> request.
        /// </param>
        public void StartScanJob(StartScanJobRequest request)
        {
            // This follows the same sequence as StartPrintJob: push the settings, send a
            // BaseObject or a built request, then turn the status into an exception when it is not
            // OK.
            this.UpdateMainControlManagerSetting();

            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.StartJob(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.StartJob(request.ToReqStartJob());
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Start scan job with callback function.
        /// </summary>
        /// <param name="request">
        /// <see cref="StartScanJobRequest"/> request.
        /// </param>
        /// <param name="dueTime">
        /// The amount of time to delay before request of device, in milliseconds.
        /// </param>
        /// <param name="callback">
        /// <see cref="StartScanJobResponseEventHandler"/> delegate for process of callback function.
        /// </param>
        public void StartScanJob(StartScanJobRequest request, int dueTime, StartScanJobResponseEventHandler callback)
        {
            // A one-shot timer fires BackGroundScanThread after dueTime milliseconds. The method
            // returns at once, and the result arrives only through the callback.
            object[] state = new object[4];
            state[0] = "StartScanJob";
            state[1] = request;
            state[2] = callback;
            state[3] = new Timer(new TimerCallback(BackGroundScanThread), state, dueTime, Timeout.Infinite);
            lock (m_Timers)
            {
                // The timer is kept in the list until its callback removes it.
                m_Timers.AddLast((Timer)state[3]);
            }
        }

        /// <summary>
        /// Request to close GeneralBrowser application.
        /// </summary>
        /// <param name="request">
        /// <see cref="CloseBrowserApplicationRequest"/> request.
        /// </param>
        public void CloseBrowserApplication(CloseBrowserApplicationRequest request)
        {
            // The close request follows the shared pattern, so a NACK from the device surfaces as
            // SDKLibraryNackException.
            this.UpdateMainControlManagerSetting();
            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.CloseApplication(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.CloseApplication(request.ToReqCloseApplication());
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Change situation which device wait for start key.
        /// </summary>
        /// <param name="request">
        /// <see cref="ChangeStartKeyStatusRequest"/> request.
        /// </param>
        public void ChangeStartKeyStatus(ChangeStartKeyStatusRequest request)
        {
            // The receipt-state request is sent through SetJobReceiptState; a built request comes
            // from ToReqSetJobReceiptState.
            this.UpdateMainControlManagerSetting();
            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.SetJobReceiptState(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.SetJobReceiptState(request.ToReqSetJobReceiptState());
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Init settings with default value of connection.
        /// </summary>
        public void InitSettingWithDefault()
        {
            // The process-wide SDKServicePointManager values are copied into this client's cache.
            // The receive-side settings are set only here.
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_RequestSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            m_RequestSetting.ReceiveSetting.SslProtocolType = (SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;

            // Authentication is written to the typed object, and the push at the end copies it
            // into the request setting.
            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            // Send settings are written directly, bypassing the flagging setters, which is why
            // m_UpdatedSetting is forced at the end.
            m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_RequestSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_RequestSetting.SendSetting.SslProtocolType = (SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Client.SslProtocolType;
            m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;

            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            // The proxy is changed only when a global proxy URI exists, and then a new credential
            // is built from the global user name and password. With no global proxy, the current
            // proxy settings are left untouched.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                this.ProxyUri = SDKServicePointManager.Client.ProxyUri;
                m_ProxyCredentials = new NetworkCredential(String.Empty, String.Empty);
                m_ProxyCredentials.UserName = SDKServicePointManager.Client.ProxyCredentials.UserName;
                m_ProxyCredentials.Password = SDKServicePointManager.Client.ProxyCredentials.Password;
            }

            // Enum.GetValues returns the members in ascending order of their numeric values, and
            // Undefine is skipped. Int32.Parse throws if the mapped Major or Minor is not an
            // integer string.
            foreach (FunctionVersionManager.EnumVersion version in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if (FunctionVersionManager.EnumVersion.Undefine == version)
                {
                    continue;
                }

                SequenceGeneralBrowserLibraryIF.Common.FunctionVersionNS.FunctionVersion funcVersion = FunctionVersionManager.ToFunctionVersion(version);
                if (funcVersion.ApplicationType == ((int)m_ApplicationType).ToString())
                {
                    m_FunctionVersion.Major = Int32.Parse(funcVersion.Major);
                    m_FunctionVersion.Minor = Int32.Parse(funcVersion.Minor);
                    m_FunctionVersion.Special = funcVersion.Special;

                    // if AppType is matching, use FunctionVersion which is lower function version order
                    break;
                }
            }

            // The push is forced because the direct writes above did not raise the flag.
            m_UpdatedSetting = true;
            this.UpdateMainControlManagerSetting();
        }

        /// <summary>
        /// Init settings with configration of device.
        /// </summary>
        /// <return>
        /// True if suceess.
        /// </return>
        public bool InitSettingWithDeviceDescription()
        {
            // The query carries the device address and the current proxy settings, so the
            // description is fetched by the same route as the requests.
            SequenceCommonLibraryIF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting = new SequenceCommonLibraryIF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            setting.IPAddress = m_MainControlManager.AddressInfo.IPAddress;
            setting.ProxySetting = new SequenceCommonLibraryIF.DeviceDescriptionSettingNS.ProxySetting();
            setting.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
            setting.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;
            setting.ProxySetting.Credentials = new NetworkCredential(String.Empty, String.Empty);
            // With no client credentials the query uses empty strings; otherwise it copies both
            // the user name and the password.
            if (m_ProxyCredentials != null)
            {
                setting.ProxySetting.Credentials.UserName = m_ProxyCredentials.UserName;
                setting.ProxySetting.Credentials.Password = m_ProxyCredentials.Password;
            }

            SequenceCommonLibrary.DeviceDescriptionManager manager = new SequenceCommonLibrary.DeviceDescriptionManager();

            SequenceCommonLibraryIF.DeviceDescriptionNS.DeviceDescription desc = new SequenceCommonLibraryIF.DeviceDescriptionNS.DeviceDescription();
            SequenceCommonLibraryIF.ResultStatusNS.ResultStatus ret = manager.GetDeviceDescription(setting, ref desc);
            // A FAILURE status or a null description returns false without changing any setting.
            if (ret.ResultStatusInfo == ((int)SequenceCommonLibraryIF.ResultStatusNS.ResultStatusInfo.FAILURE).ToString())
            {
                return false;
            }

            if (desc == null)
            {
                return false;
            }

            if (desc.Configuration != null)
            {
                if (desc.Configuration.OpenApiConfiguration != null)
                {
                    // Port and SSL from the device overwrite the send settings directly, and the
                    // push at the end applies them.
                    m_RequestSetting.SendSetting.Port = desc.Configuration.OpenApiConfiguration.PortNo;
                    m_RequestSetting.SendSetting.Ssl = desc.Configuration.OpenApiConfiguration.Ssl;
                    //Get the OpenAPIVersion from OpenAPIConfiguration is not Support
                    if (desc.Configuration.SupportVersionList != null && desc.Configuration.SupportVersionList.SupportVersion != null)
                    {
                        SequenceCommonLibraryIF.DeviceDescriptionNS.OpenApiVersion currApiVersion = null;

                        // The highest protocol version wins: a larger major replaces the
                        // candidate, and an equal major with a larger minor does too. For the list
                        // 1.2, 2.0, 2.1, the candidate goes 1.2, then 2.0, then 2.1. The first
                        // entry only compares against itself.
                        foreach (SequenceCommonLibraryIF.DeviceDescriptionNS.SupportVersion supportVersion
                            in desc.Configuration.SupportVersionList.SupportVersion)
                        {
                            if (currApiVersion == null)
                            {
                                currApiVersion = supportVersion.OpenApiVersion;
                            }
                            if (currApiVersion.ProtocolVersion.Major < supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                currApiVersion = supportVersion.OpenApiVersion;
                                continue;
                            }
                            if (currApiVersion.ProtocolVersion.Major == supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                if (currApiVersion.ProtocolVersion.Minor < supportVersion.OpenApiVersion.ProtocolVersion.Minor)
                                {
                                    currApiVersion = supportVersion.OpenApiVersion;
                                    continue;
                                }
                            }
                        }
                        //Check to assure currApiVersion is initiated
                        if (currApiVersion != null)
                        {
                            // The chosen protocol version is cast to Int32 into the typed setting,
                            // which CheckSettingUpdated will then find different from the request
                            // setting.
                            m_OpenAPIVersion.Major = (Int32)currApiVersion.ProtocolVersion.Major;
                            m_OpenAPIVersion.Minor = (Int32)currApiVersion.ProtocolVersion.Minor;

                            // Implement version strings are copied only when the chosen version
                            // carries them.
                            if (currApiVersion.ImplementVersion != null)
                            {
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = currApiVersion.ImplementVersion.Core;
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = currApiVersion.ImplementVersion.DeviceCustomize;
                            }
                        }

                    }
                }
            }

            // Only entries whose Type matches this client's application type and which
            // FunctionVersionManager reports as supported are candidates. Among them the highest
            // major, then the highest minor, is chosen, in the same way as the protocol version.
            if (desc.External != null)
            {
                if (desc.External.FunctionInfoList.FunctionInfo != null)
                {
                    SequenceCommonLibraryIF.DeviceDescriptionNS.FunctionInfo currfuncInfo = null;
                    foreach (SequenceCommonLibraryIF.DeviceDescriptionNS.FunctionInfo funcInfo
                        in desc.External.FunctionInfoList.FunctionInfo)
                    {
                        if (((int)m_ApplicationType).ToString() == funcInfo.Type.ToString())
                        {
                            // for GeneralBrowser there is no browser version check
                            if (FunctionVersionManager.IsSupportedFunctionVersion(funcInfo))
                            {
                                if (currfuncInfo == null)
                                {
                                    currfuncInfo = funcInfo;
                                    continue;
                                }
                                else
                                {
                                    if (currfuncInfo.FunctionVersion.Major < funcInfo.FunctionVersion.Major)
                                    {
                                        currfuncInfo = funcInfo;
                                        continue;
                                    }
                                    if (funcInfo.FunctionVersion.Major == currfuncInfo.FunctionVersion.Major)
                                    {
                                        if (currfuncInfo.FunctionVersion.Minor < funcInfo.FunctionVersion.Minor)
                                        {
                                            currfuncInfo = funcInfo;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // If no entry qualified, m_FunctionVersion keeps its previous value; otherwise
                    // Special is reset to an empty string.
                    if (currfuncInfo != null)
                    {
                        m_FunctionVersion.Major = (Int32)currfuncInfo.FunctionVersion.Major;
                        m_FunctionVersion.Minor = (Int32)currfuncInfo.FunctionVersion.Minor;
                        m_FunctionVersion.Special = (String)"";
                    }
                }
            }

            // The method returns true as soon as a description was obtained, even if it had no
            // Configuration or External section to apply.
            m_UpdatedSetting = true;
            this.UpdateMainControlManagerSetting();

            return true;
        }

        /// <summary>
        /// Check if device is alive or not.
        /// </summary>
        /// <returns>
        /// If device is available, return true; otherwise, return false.
        /// </returns>
        public bool IsDeviceAlive()
        {
            // Any exception counts as not alive, including a NACK or a fault from a device that
            // did answer.
            try
            {
                this.ConfirmStatus(new ConfirmDeviceStatusRequest());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Request data transfer from client application.
        /// </summary>
        /// <param name="port">PORTNo.</param>
        /// <param name="request">Data to be transferrd.</param>
        /// <param name="callback">Callback function</param>
        /// <param name="fileStream">file stream, if null, read stream from job setting</param>
        /// <remarks>
        /// Data will be sent to port No.specified PORT
        /// </remarks>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, Stream fileStream)
        {
            // Settings are pushed on the caller's thread before the job is queued. The method
            // returns at once, and the worker invokes the callback on its own thread.
            this.UpdateMainControlManagerSetting();

            // The lock order is m_PrintJobs, then m_LockObject. The worker never holds both at
            // once, so the two locks cannot deadlock each other.
            lock (m_PrintJobs)
            {
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, fileStream));
                lock (m_LockObject)
                {
                    Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// Request data transfer from client application.
        /// </summary>
        /// <param name="port">PORTNo.</param>
        /// <param name="request">Data to be transferrd.</param>
        /// <param name="callback">Callback function</param>
        /// <param name="fileStream">file stream, if null, read stream from job setting</param>
        /// <param name="proxy">proxy setting</param>
        /// <remarks>
        /// Data will be sent to port No.specified PORT
        /// </remarks>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, Stream fileStream, SocksProxy proxy)
        {
            // The proxy's address, port, user name and password are copied into the job when it is
            // enqueued, so later changes to the proxy object do not affect it.
            this.UpdateMainControlManagerSetting();

            lock (m_PrintJobs)
            {
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, fileStream, proxy.Address, proxy.Port, proxy.UserName, proxy.Password));
                lock (m_LockObject)
                {
                    Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// Request data transfer from client application.
        /// </summary>
        /// <param name="port">PORTNo.</param>
        /// <param name="request">Data to be transferrd.</param>
        /// <param name="callback">Callback function</param>
        /// <remarks>
        /// Data will be sent to port No.specified PORT
        /// </remarks>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback)
        {
            // Without a stream, the worker opens Setting.FilePath itself and disposes it after
            // sending.
            this.UpdateMainControlManagerSetting();

            lock (m_PrintJobs)
            {
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback));
                lock (m_LockObject)
                {
                    Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// Request data transfer from client application.
        /// </summary>
        /// <param name="port">PORTNo.</param>
        /// <param name="request">Data to be transferrd.</param>
        /// <param name="callback">Callback function</param>
        /// <param name="proxy">proxy setting</param>
        /// <remarks>
        /// Data will be sent to port No.specified PORT
        /// </remarks>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, SocksProxy proxy)
        {
            // This overload takes proxy values but no stream, so the worker reads the file from
            // the job setting.
            this.UpdateMainControlManagerSetting();

            lock (m_PrintJobs)
            {
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, proxy.Address, proxy.Port, proxy.UserName, proxy.Password));
                lock (m_LockObject)
                {
                    Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// Request confirming connecting status.
        /// </summary>
        /// <param name="request">
        /// <see cref="ConfirmStatusRequest"/> request.
        /// </param>
        public void ConfirmStatus(ConfirmStatusRequest request)
        {
            // Confirm fills a response object by ref, but only the returned status is examined.
            this.UpdateMainControlManagerSetting();
            var dummy = new SequenceGeneralBrowserLibraryIF.ResConfirmNS.ResConfirm();
            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.Confirm(request.BaseObject, ref dummy);
            }
            else
            {
                result = m_MainControlManager.Confirm(request.ToReqConfirm(), ref dummy);
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Transition to specified panel screen.
        /// Switching from the menu screen is available for the screen category.
        /// </summary>
        /// <param name="request">
        /// <see cref="ChangePanelScreenRequest"/> request.
        /// </param>
        public void ChangePanelScreen(ChangePanelScreenRequest request)
        {
            // The screen change follows the shared pattern, so the device's NACK or fault becomes
            // an exception.
            this.UpdateMainControlManagerSetting();

            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen());
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Transition to specified panel for login screen.
        /// Display login dialog if return value is OK, and change to the notice panel.
        /// </summary>
        /// <param name="request">
        /// <see cref="ChangeScreenToPanelDialogRequest"/> request.
        /// </param>
        /// <param name="loginID">Login ID.</param>
        public void ChangePanelScreen(ChangeScreenToPanelDialogRequest request, string loginID)
        {
            // loginID is used only when the message is built here; a prebuilt BaseObject is sent
            // unchanged and loginID is ignored.
            this.UpdateMainControlManagerSetting();

            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen(loginID));
            }

            CheckConnectionResult(result);
        }

        /// <summary>
        /// Request start of resume of polling (IC card loopback) before copying/faxing
        /// </summary>
        /// <param name="request">
        /// <see cref="ICCardStartStopPollingRequest"/> request.
        /// </param>
        public void StartStopPolling(ICCardStartStopPollingRequest request)
        {
            // The polling request is sent through the manager's StartStopPolling, and its status
            // is checked like every other request.
            this.UpdateMainControlManagerSetting();

            SequenceGeneralBrowserLibraryIF.StatusInfoNS.StatusInfo result;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.StartStopPolling(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.StartStopPolling(request.ToReqStartStopPolling());
            }

            CheckConnectionResult(result);
        }

        #region "Properties"
        /// <summary>
        /// Gets IP address of mainControlManager.
        /// </summary>
        public string IPAddress
        {
            get
            {
                // The address comes from the manager created in the constructor; there is no
                // setter.
                return m_MainControlManager.AddressInfo.IPAddress;
            }
        }

        /// <summary>
        /// Get/Set port number of tcp request.
        /// </summary>
        public int Port
        {
            get
            {
                return m_RequestSetting.SendSetting.Port;
            }
            set
            {
                // The flag is raised only when the value really changes, so assigning the same
                // port triggers no reinitialization. The remaining setters below follow the same
                // pattern.
                if (m_RequestSetting.SendSetting.Port != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.Port = value;
            }
        }

        /// <summary>
        /// Get/Set using SSL or not.
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_RequestSetting.SendSetting.Ssl;
            }
            set
            {
                // A changed SSL choice flags the request setting for the next push.
                if (m_RequestSetting.SendSetting.Ssl != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.Ssl = value;
            }
        }

        /// <summary>
        /// Get/Set the timeout value of tcp request.
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestSetting.SendSetting.Timeout;
            }
            set
            {
                // The timeout is stored in the send settings, and only a change raises the flag.
                if (m_RequestSetting.SendSetting.Timeout != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.Timeout = value;
            }
        }

        /// <summary>
        /// Gets/Sets the file path which describes the client certificate.
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_RequestSetting.SendSetting.CertificateFile;
            }
            set
            {
                // The string comparison treats null and empty as different, so changing from null
                // to an empty string still raises the flag.
                if (m_RequestSetting.SendSetting.CertificateFile != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.CertificateFile = value;
            }
        }

        /// <summary>
        /// Gets/Sets the type of SSL.
        /// </summary>
        public SequenceGeneralBrowserLibraryIF.DeviceCommunicationSettingNS.SslProtocolType SslProtocolType
        {
            get
            {
                return m_RequestSetting.SendSetting.SslProtocolType;
            }
            set
            {
                // The enum comparison flags only a real change of SSL protocol type.
                if (m_RequestSetting.SendSetting.SslProtocolType != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.SslProtocolType = value;
            }
        }

        /// <summary>
        /// Get/Set the proxy server of tcp request.
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                // A new Uri is built from the stored AbsoluteUri on each get, and null is returned
                // while the proxy is disabled.
                if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                {
                    return new Uri(m_RequestSetting.SendSetting.ProxySetting.ProxyAddress);
                }

                return null;
            }
            set
            {
                // The flag is raised when the proxy is turned off, turned on, or pointed at a
                // different AbsoluteUri. Assigning a URI with the same AbsoluteUri while the proxy
                // is enabled raises nothing.
                if (value == null)
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        m_UpdatedSetting = true;
                    }
                }
                else
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        if (m_RequestSetting.SendSetting.ProxySetting.ProxyAddress != value.AbsoluteUri)
                        {
                            m_UpdatedSetting = true;
                        }
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                    }
                }

                // Null disables the proxy and clears the address. Otherwise the proxy is enabled
                // with the normalized AbsoluteUri.
                if (value == null)
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = false;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = null;
                }
                else
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = true;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = value.AbsoluteUri;
                }
            }
        }

        /// <summary>
        /// Get/Set whether validate or not the tcp request.
        /// <value><c>true</c> if validate the tcp request; otherwise, <c>false</c></value>
        /// </summary>
        public bool Validate
        {
            set
            {
                //request message validation flag is temporary not available, for cxf will send response even request message not match schema
            }
            get
            {
                // The getter returns false regardless of any value assigned.
                return false;
            }
        }

        /// <summary>
        /// Gets/Sets Function Version
        /// </summary>
        public CommonLibraryFacade.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null throws, and so does a version for another application type. The instance is
                // stored by reference. Later edits to it are not flagged here, but
                // CheckSettingUpdated detects them on the next request.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (m_ApplicationType != value.ApplicationType)
                {
                    throw new ArgumentException("value.ApplicationType");
                }

                if (m_FunctionVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }
                if (m_FunctionVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }
                if (m_FunctionVersion.Special != value.Special)
                {
                    m_UpdatedSetting = true;
                }

                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Gets/Sets Open API Authentication
        /// </summary>
        public CommonLibraryFacade.OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                // The caller's object is stored by reference, and changes to its login name or
                // password are caught later by CheckSettingUpdated even without the flag.
                if (m_OpenAPIAuthentication.LoginName != value.LoginName)
                {
                    m_UpdatedSetting = true;
                }
                if (m_OpenAPIAuthentication.Password != value.Password)
                {
                    m_UpdatedSetting = true;
                }

                m_OpenAPIAuthentication = value;
            }
        }

        /// <summary>
        /// Gets/Sets Open API Version
        /// </summary>
        public CommonLibraryFacade.OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                // Only the major and minor numbers are compared. As with the other version setter,
                // the stored reference lets CheckSettingUpdated detect later edits.
                if (m_OpenAPIVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }
                if (m_OpenAPIVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }

                m_OpenAPIVersion = value;
            }
        }

        /// <summary>
        /// Gets/Sets Proxy Credentials
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                // Null over null is ignored, and null over an existing credential flags a change
                // and stores null. A first non-null value always flags. Otherwise the user name
                // and password are compared. For example, replacing (a, x) with (a, y) flags
                // because the passwords differ.
                if (value == null)
                {
                    if (m_ProxyCredentials == null)
                    {
                        //If the value and m_ProxyCredentials are null, no need to change the m_UpdatedSetting
                        return;
                    }
                    else
                    {
                        //If the m_ProxyCredentials is not null but the value is null, need to update the setting
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                        return;
                    }
                }
                else
                {
                    if (m_ProxyCredentials == null)
                    {
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                        return;
                    }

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
        #endregion
    }
}
