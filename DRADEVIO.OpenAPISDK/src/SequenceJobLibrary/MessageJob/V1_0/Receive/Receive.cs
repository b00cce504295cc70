/*
 * Bridges a MessageJob 1.0 MainControlManager to the DevReqManager event model.
 * StartReceiveEventControl starts the manager and subscribes two handlers; StopReceiveEventControl
 * stops it and unsubscribes them. Each handler copies the device event arguments into SDK event
 * arguments and raises them through the base class. The connect handler then maps the
 * application's answer back onto the device arguments, and it substitutes an error result when
 * there is no answer or an exception is thrown. FunctionVersion and the version stamped on connect
 * responses both come from the manager's DeviceCommunicationSetting.
 */
using System;


using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Receive
{
    class Receive : DevReqManager
    {
        /// <summary>
        /// Error code put into ErrorInfo.Code by both failure responses that OnEventConnect builds
        /// itself.
        /// </summary>
        private const string ERR_NOT_TAG = "1";

        /// <summary>
        /// Set once in the constructor; every start, stop, version read and handler goes through
        /// this manager.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageJob1_0Library.MainControlManager m_Main;

        #region Constructor/Destructor

        public Receive(DRADEVIO.OpenAPISDK.MessageJob1_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Formats the throwing exception's message, source, declaring type and method name. In a
        /// verbatim string the backslashes are literal, so the fields join on one line, e.g.
        /// "Application exception occurred:\Message: x\Source : y...". The handlers below build the
        /// same text inline.
        /// </summary>
        private string GetErrorDescription(Exception ex)
        {
            string ErrorDescriptionFormat
                = @"Application exception occurred:\Message: {0}\Source : {1}\Type   : {2}\Name   : {3}";

            return string.Format(
                ErrorDescriptionFormat,
                ex.Message,
                ex.Source,
                ex.TargetSite.DeclaringType.FullName,
                ex.TargetSite.Name);
        }

        #endregion

        #region DevReqmanager members

        /// <summary>
        /// The manager is started before the handlers are attached. Each call adds another
        /// subscription, so calling it twice without a stop makes each event raise twice.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            m_Main.StartReceiveEventControl(isCreateCache);

            m_Main.EventNotifyJobLogStatus +=
                 new DRADEVIO.OpenAPISDK.MessageJob1_0Library.NotifyJobLogStatusEventHandler(
                OnEventNotifyJobLogStatus);

            m_Main.EventConnect +=
                new DRADEVIO.OpenAPISDK.MessageJob1_0Library.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// Starts with isCreateCache set to false.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            m_Main.StopReceiveEventControl();

            // Removing with a new delegate instance works because delegates compare equal when
            // they have the same target and method, so this undoes the += in
            // StartReceiveEventControl.
            m_Main.EventNotifyJobLogStatus -=
                new DRADEVIO.OpenAPISDK.MessageJob1_0Library.NotifyJobLogStatusEventHandler(
                OnEventNotifyJobLogStatus);

            m_Main.EventConnect -=
                new DRADEVIO.OpenAPISDK.MessageJob1_0Library.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// Builds a new copy on every read, so callers can't change the manager's setting through
        /// it; it throws NullReferenceException if any link of the setting chain is null.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                FunctionVersion results = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                results.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                results.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                results.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                results.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return results;
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Raises the job-log-status report to SDK listeners. Exceptions from the conversion or
        /// from listeners are logged and swallowed, so they never reach the manager.
        /// </summary>
        private void OnEventNotifyJobLogStatus(
            object sender,
            DRADEVIO.OpenAPISDK.MessageJob1_0Library.DevExtNotifyJobLogStatusEventArgs e)
        {
            NotifyJobLogStatusEventArgs ev = new NotifyJobLogStatusEventArgs();
            ev.IPAddress = e.IPAddress;
            // The version is copied before the try, so a missing e.Report or FunctionVersion
            // throws out of the handler instead of being logged.
            ev.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Converts the device report into the SDK report type.
                ev.Report = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);

                base.OnEventNotifyJobLogStatus(this, ev);

            }
            catch (Exception ex)
            {

                string ErrorDescriptionFormat
                   = @"Application exception occurred:\Message: {0}\Source : {1}\Type   : {2}\Name   : {3}";

                // Logged at Fatal level with the inherited log settings; nothing is rethrown.
                SDKTrace.Fatal(
                    string.Format(
                    ErrorDescriptionFormat,
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), m_MFPLogInfo);

            }

            return;
        }

        /// <summary>
        /// Answers a device connect request through the application. After this handler, e.Response
        /// is always non-null with FunctionVersion set, whether the application answers, leaves the
        /// answer empty or throws. The version copy before the try is the exception: if it throws,
        /// e.Response stays unset.
        /// </summary>
        private void OnEventConnect(
            object sender,
            DRADEVIO.OpenAPISDK.MessageJob1_0Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs ev = new ConnectEventArgs();
            ev.IPAddress = e.IPAddress;
            ev.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Only sub-objects present on the device request are created, so absent
                // ApplicationRegistration or DeviceInformation stay null for the application too.
                ev.Request = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS.ReqConnect();
                if ( e.Request.ApplicationRegistration != null )
                {
                    ev.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    ev.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    ev.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    ev.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if ( e.Request.DeviceInformation != null )
                {
                    ev.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS.DeviceInformation();
                    ev.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                ev.Request.Langcode = e.Request.Langcode;

                // Listeners fill ev.Response; the code below reads it only after this returns.
                base.OnEventConnect(this, ev);

                // When the application leaves the response null, the device gets the error result.
                if ( ev.Response != null )
                {
                    // Only the parts the application set are copied; a null Result or Session
                    // leaves that part null in the device response.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevResExtConnectNS.DevResExtConnect();

                    if ( ev.Response.Result != null )
                    {
                        e.Response.Result =
                            new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = ev.Response.Result.ResultInfo;

                        if ( ev.Response.Result.ErrorInfo != null )
                        {
                            e.Response.Result.ErrorInfo =
                                new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.ErrorInfo();

                            e.Response.Result.ErrorInfo.Code = ev.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description =
                                ev.Response.Result.ErrorInfo.Description;
                        }
                    }

                    if ( ev.Response.Session != null )
                    {
                        e.Response.Session =
                            new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.SessionNS.Session();

                        e.Response.Session.ID = ev.Response.Session.ID;
                    }
                }
                else
                {
                    // Same shape as the catch below, but with a fixed description naming the
                    // connect event.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result();
                    e.Response.Result.ResultInfo = "2";
                    e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;
                    e.Response.Result.ErrorInfo.Description = "Internal exception.\\:Connect Event";
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the request copy, a listener or the response mapping,
                // replaces any partial response with this error result, described by the exception
                // text.
                e.Response = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;

                string ErrorDescriptionFormat
                    = @"Application exception occurred:\Message: {0}\Source : {1}\Type   : {2}\Name   : {3}";

                e.Response.Result.ErrorInfo.Description =
                    string.Format(
                    ErrorDescriptionFormat,
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
            }
            finally
            {
                // Runs on every path; e.Response is set on each of them.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        #endregion
    }
}
