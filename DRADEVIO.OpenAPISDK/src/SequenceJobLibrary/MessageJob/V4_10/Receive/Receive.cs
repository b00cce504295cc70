using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob4_10Library;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert;
using DevResExtConnectNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.DevResExtConnectNS;
using MsgCommon = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common;
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Receive
{
    /// <summary>
    /// Receive class for MessageJob v4.10.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Field
        /// <summary>
        /// The error code which indicates the data of Tag is missing.
        /// </summary>
        /// <remarks>
        /// ERR_NOT_TAG = "1".
        /// </remarks>
        private const string ERR_NOT_TAG = "1";

        /// <summary>
        /// The format of the error description.
        /// </summary>
        private const string ERROR_DESCRIPTION_FORMAT = "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}";

        /// <summary>
        /// MainControlManager.
        /// </summary>
        private MessageJob4_10Library.MainControlManager m_Main;
        #endregion
        ///**************************************************************************************
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">the MainControlManager to be set.</param>
        ///**************************************************************************************
        public Receive(MessageJob4_10Library.MainControlManager main)
        {
            // Every event subscription and the function version are read through this manager, so
            // it must be set before any other member is used.
            m_Main = main;
        }

        #region Private functions
        /// <summary>
        /// Gets the error description.
        /// </summary>
        /// <param name="ex">ApplicationException.</param>
        /// <returns>The string of error description.</returns>
        private string GetErrorDescription(System.Exception ex)
        {
            // TargetSite is null when an exception was never thrown from managed code, which would
            // make this format itself throw.
            return string.Format(
                ERROR_DESCRIPTION_FORMAT,     //The format which include the message.
                ex.Message,         //The exception message.
                ex.Source,          //The source of exception.
                ex.TargetSite.DeclaringType.FullName,   //Name of exception type.
                ex.TargetSite.Name   //Name of exception thrower.
            );
        }
        #endregion
        #region Source code for MessageJobLibrary
        /// <summary>
        /// Start the event monitoring of receive.
        /// </summary>
        ///
        /// <param name="isCreateCache">
        /// Existence object creation in server management table
        /// </param>
        ///
        /// <exception cref="SDKException">
        ///     This occurs that Control information does not exist.
        /// </exception>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Monitoring starts before the handlers are attached; a notification raised in between
            // is not relayed.
            m_Main.StartReceiveEventControl(isCreateCache);
            //Add the event handler.
            m_Main.EventNotifyJobLogStatus += new DRADEVIO.OpenAPISDK.MessageJob4_10Library.NotifyJobLogStatusEventHandler(this.OnEventNotifyJobLogStatus);
            // Each call adds another subscription, so calling start twice without stop relays each
            // event twice.
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessageJob4_10Library.ConnectEventHandler(this.OnEventConnect);
        }

        /// <summary>
        /// Start the event monitoring of receive.
        /// </summary>
        ///
        /// <returns>None</returns>
        ///
        /// <exception cref="SDKException">
        ///     This occurs that Control information does not exist.
        /// </exception>
        public override void StartReceiveEventControl()
        {
            // Same as the overload with no server-table object created.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop the event monitoring of receive.
        /// </summary>
        ///
        /// <returns>None.</returns>
        ///
        /// <exception cref="SDKException">
        ///     This occurs that the event was not start monitoring before.
        /// </exception>
        public override void StopReceiveEventControl()
        {
            // Removal uses a new delegate for the same instance method, which matches the one
            // added in start and so detaches it.
            m_Main.StopReceiveEventControl();

            //Remove the event handler.
            m_Main.EventNotifyJobLogStatus -= new DRADEVIO.OpenAPISDK.MessageJob4_10Library.NotifyJobLogStatusEventHandler(this.OnEventNotifyJobLogStatus);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessageJob4_10Library.ConnectEventHandler(this.OnEventConnect);
        }

        /// <summary>
        /// 
        /// The event notification that the job log information is echoed back.
        ///
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e"><see cref="DRADEVIO.OpenAPISDK.MessageJob4_10Library.DevExtNotifyJobLogStatusEventArgs"/>the DevExtNotifyJobLogStatusEventArgs instance containing the Arguments.</param>
        private void OnEventNotifyJobLogStatus(object sender, DRADEVIO.OpenAPISDK.MessageJob4_10Library.DevExtNotifyJobLogStatusEventArgs e)
        {
            // IPAddress and FunctionVersion are copied outside the try, so a null Report or
            // FunctionVersion throws to the caller instead of being logged.
            NotifyJobLogStatusEventArgs args = new NotifyJobLogStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Conversion and the application callback share one try, so a failure in either is
                // logged as fatal and never escapes to the device side.
                args.Report = EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);
                base.OnEventNotifyJobLogStatus(this, args);
            }
            catch (System.Exception ex)
            {
                // Builds the same text as GetErrorDescription; a change to one should be made to
                // both.
                SDKTrace.Fatal(string.Format(
                    ERROR_DESCRIPTION_FORMAT,     //The format which include the message.
                    ex.Message,         //The exception message.
                    ex.Source,          //The source of exception.
                    ex.TargetSite.DeclaringType.FullName,   //Name of exception type.
                    ex.TargetSite.Name   //Name of exception thrower.
                ), base.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 
        /// The event notification that the connect notification information is echoed back.
        ///
        /// </summary>
        /// <param name="sender">event sender.</param>
        /// <param name="e"><see cref="DRADEVIO.OpenAPISDK.MessageJob4_10Library.DevExtConnectEventArgs"/>the DevExtConnectEventArgs instance containing the Arguments.</param>
        private void OnEventConnect(object sender, DRADEVIO.OpenAPISDK.MessageJob4_10Library.DevExtConnectEventArgs e)
        {
            // As with job log status, a null Request or FunctionVersion throws before the try and
            // is not turned into an error response.
            var args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Member of connect is copied.
                args.Request = new ReqConnect();

                // Nested objects are created only when the device sent them, so the application
                // sees null rather than an empty object for a missing part.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                args.Request.Langcode = e.Request.Langcode;

                //Call the event.
                base.OnEventConnect(this, args);

                // If the application leaves Response null, the device gets the error result.
                if (args.Response != null)
                {
                    e.Response = new DevResExtConnectNS.DevResExtConnect();
                    // Result and Session are each copied only when present, so an absent part
                    // stays absent in the device response.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MsgCommon.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MsgCommon.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MsgCommon.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }
                else
                {
                    e.Response = new DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = new MsgCommon.ResultNS.Result();
                    e.Response.Result.ResultInfo = "2";
                    e.Response.Result.ErrorInfo = new MsgCommon.ResultNS.ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;
                    e.Response.Result.ErrorInfo.Description = "Internal exception.\\:Connect Event";
                }
            }
            catch (System.Exception ex)
            {
                //The response is created.
                e.Response = new DevResExtConnectNS.DevResExtConnect();
                // Any exception, from copying or from the application handler, replaces the
                // response with an error result, discarding a partly built one.
                e.Response.Result = new MsgCommon.ResultNS.Result();
                // ResultInfo "2" paired with ERR_NOT_TAG is what this class reports to the device
                // for an exception in this handler.
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MsgCommon.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ERR_NOT_TAG;
                //The error message is set.
                e.Response.Result.ErrorInfo.Description = string.Format(
                    ERROR_DESCRIPTION_FORMAT,     //The format which include the message.
                    ex.Message,         //The exception message.
                    ex.Source,          //The source of exception.
                    ex.TargetSite.DeclaringType.FullName,   //Name of exception type.
                    ex.TargetSite.Name   //Name of exception thrower.
                );
            }
            finally
            {
                // Runs on both paths so the response always carries the configured function
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Gets the function version.
        /// </summary>
        /// <value>
        /// The function version.
        /// </value>
        public override FunctionVersion FunctionVersion
        {
            // A fresh copy is built each time, so callers can change the returned object without
            // affecting the stored setting.
            get
            {
                var version = new FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return version;
            }
        }
        #endregion
    }
}
