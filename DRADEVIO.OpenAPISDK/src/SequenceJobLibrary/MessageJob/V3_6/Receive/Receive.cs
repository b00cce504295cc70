/*
 * Bridges device events from a MessageJob 3.6 MainControlManager to the SequenceJob-side handlers
 * of DevReqManager. StartReceiveEventControl starts the manager and subscribes the two handlers,
 * and StopReceiveEventControl stops it and unsubscribes them, so the two calls should be paired.
 * Each handler copies the event data into SequenceJob event args and calls the base handler. The
 * connect handler then copies the application's answer back into the device-side response, or
 * builds an error response. FunctionVersion reports the version held in the manager's
 * DeviceCommunicationSetting.
 */
using System;
using MessageJobV36 = DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Receive
{
    /// <summary>
    /// This class is used to handle general data from Message job Command library.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Error val
        /// </summary>
        private const string ERR_NOT_TAG = "1";

        /// <summary>
        /// Reference of the main class
        /// </summary>
        private MessageJobV36.MainControlManager m_Main;

        /// <summary>
        /// New method
        /// </summary>
        public Receive(MessageJobV36.MainControlManager main)
        {
            // The manager supplies the events handled here and the DeviceCommunicationSetting read
            // by FunctionVersion and by the connect handler.
            m_Main = main;
        }

        /// <summary>
        /// Get error description
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <returns>Error text</returns>
        private string GetErrorDescription(Exception ex)
        {
            // The \\ in the C# literal is one backslash character, which separates the four
            // fields. The placeholders {0} to {3} are filled with the message, the source, the
            // declaring type's full name and the name of the method that threw.
            const string desc = "Application exception occurred:" +
#pragma warning disable 1591
                    "\\" + "Message: {0}" +
                    "\\" + "Source : {1}" +
                    "\\" + "Type   : {2}" +
                    "\\" + "Name   : {3}";
#pragma warning restore 1591
            return string.Format(desc, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
        }

        #region Inheritance

        /// <summary>
        /// Start to receive report
        /// </summary>
        /// <param name="isCreateCache">Whether create cache</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The manager is started before the handlers are attached. Each call adds one more
            // subscription, so calling this twice without Stop makes each event reach the handlers
            // twice.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventNotifyJobLogStatus += new MessageJobV36.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
            m_Main.EventConnect += new MessageJobV36.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// Start to receive report
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload passes false, so no cache is created.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop to receive event report
        /// </summary>
        public override void StopReceiveEventControl()
        {
            m_Main.StopReceiveEventControl();
            // Removing a freshly created delegate works because delegates compare equal when they
            // share target and method. One subscription is removed per call.
            m_Main.EventNotifyJobLogStatus -= new MessageJobV36.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
            m_Main.EventConnect -= new MessageJobV36.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// Event of notify job log status occurred
        /// </summary>
        /// <param name="sender">This object</param>
        /// <param name="e">Information of event</param>
        private void OnEventNotifyJobLogStatus(object sender, MessageJobV36.DevExtNotifyJobLogStatusEventArgs e)
        {
            NotifyJobLogStatusEventArgs parameter = new NotifyJobLogStatusEventArgs();
            parameter.IPAddress = e.IPAddress;

            // The function version is copied outside the try block, so an exception here is not
            // logged by the catch below and reaches the code that raised the event.
            parameter.FunctionVersion = new SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            parameter.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            parameter.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            parameter.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            parameter.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion and the base handler call share the try block, so a failure in either
                // is logged as fatal and is not rethrown to the manager.
                parameter.Report = Convert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);

                base.OnEventNotifyJobLogStatus(this, parameter);
            }
            catch (Exception ex)
            {
                const string desc = "Application exception occurred:" +
#pragma warning disable 1591
                    "\\" + "Message: {0}" +
                    "\\" + "Source : {1}" +
                    "\\" + "Type   : {2}" +
                    "\\" + "Name   : {3}";
#pragma warning restore 1591
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format(desc, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event of connect occurred
        /// </summary>
        /// <param name="sender">This object</param>
        /// <param name="e">Information of event</param>
        private void OnEventConnect(object sender, MessageJobV36.DevExtConnectEventArgs e)
        {
            ConnectEventArgs parameter = new ConnectEventArgs();
            parameter.IPAddress = e.IPAddress;

            // As in the job log handler, this copy is outside the try block, so a failure here
            // leaves e.Response unset by this method.
            parameter.FunctionVersion = new SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            parameter.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            parameter.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            parameter.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            parameter.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                parameter.Request = new ReqConnect();
                // Nested objects are created only when the device sent them, so the application
                // sees null for an ApplicationRegistration or DeviceInformation that was absent.
                if (e.Request.ApplicationRegistration != null)
                {
                    parameter.Request.ApplicationRegistration = new ApplicationRegistration();
                    parameter.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    parameter.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    parameter.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    parameter.Request.DeviceInformation = new DeviceInformation();
                    parameter.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                parameter.Request.Langcode = e.Request.Langcode;

                // The application fills parameter.Response during this call. If it leaves Response
                // null, the device gets the error result.
                base.OnEventConnect(this, parameter);

                // Only the parts the application filled are copied. A null Result or Session stays
                // null in the device response, and ErrorInfo is copied only inside a non-null
                // Result.
                if (parameter.Response != null)
                {
                    e.Response = new MessageJobV36.IF.DevResExtConnectNS.DevResExtConnect();
                    if (parameter.Response.Result != null)
                    {
                        e.Response.Result = new MessageJobV36.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = parameter.Response.Result.ResultInfo;
                        if (parameter.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageJobV36.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = parameter.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = parameter.Response.Result.ErrorInfo.Description;
                        }
                    }

                    if (parameter.Response.Session != null)
                    {
                        e.Response.Session = new MessageJobV36.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = parameter.Response.Session.ID;
                    }
                }
                else
                {
                    // This is the fallback when the application gave no answer: ResultInfo "2"
                    // with code ERR_NOT_TAG and a fixed description.
                    e.Response = new MessageJobV36.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = new MessageJobV36.IF.Common.ResultNS.Result();
                    e.Response.Result.ResultInfo = "2";
                    e.Response.Result.ErrorInfo = new MessageJobV36.IF.Common.ResultNS.ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;
                    e.Response.Result.ErrorInfo.Description = "Internal exception.\\:Connect Event";
                }
            }
            catch (Exception ex)
            {
                // An exception from the request copy, the application handler or the response copy
                // replaces any partial response. The new response has the same error shape as the
                // fallback, but its description holds the exception details.
                e.Response = new MessageJobV36.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageJobV36.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageJobV36.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;
                const string desc = "Application exception occurred:" +
#pragma warning disable 1591
                    "\\" + "Message: {0}" +
                    "\\" + "Source : {1}" +
                    "\\" + "Type   : {2}" +
                    "\\" + "Name   : {3}";
#pragma warning restore 1591
                e.Response.Result.ErrorInfo.Description = string.Format(desc, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                 // By the time this runs, e.Response has been set by either the try or the catch.
                 // So every response built in this method carries the manager's configured
                 // function version.
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Get communication var
        /// </summary>
        public override SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each read and its four fields are copied, so changing
                // the returned value does not alter the manager's setting.
                SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                    = new SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }


        #endregion Inheritance
    }
}
