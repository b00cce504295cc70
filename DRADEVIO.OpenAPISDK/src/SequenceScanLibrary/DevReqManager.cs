/*
 * Defines the abstract base for objects that surface incoming device messages to the application
 * as events. There are thirteen public events, each paired with a protected OnEventX helper that
 * derived classes call to raise it. Derived classes supply how event reception starts and stops,
 * and which function version they report. They read the log info from m_MFPLogInfo, which outside
 * code fills through the write-only MFPLogInfo setter. The static CreateCache needs no instance:
 * it builds 23 request, response and report message objects and passes each one through its own
 * XmlSerialize and XmlDeserialize.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

    /// <summary>
    /// Manager class for device requests.
    /// </summary>
    internal abstract class DevReqManager
    {
        /// <summary>
        /// Event handler of Authenticate.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        /// <summary>
        /// Event handler of GetScreen.
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;
        /// <summary>
        /// Event handler of GetData.
        /// </summary>
        public event GetDataEventHandler EventGetData;
        /// <summary>
        /// Event handler of GetControlData.
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData;
        /// <summary>
        /// Event handler of Connect.
        /// </summary>
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Event handler of GetApplicationConfiguration.
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        /// <summary>
        /// Event handler of Disconnect.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        /// <summary>
        /// Event handler of JobStatus.
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;
        /// <summary>
        /// Event handler of ConfirmSetting.
        /// </summary>
        public event ConfirmSettingEventHandler EventConfirmSetting;
        /// <summary>
        /// Event handler of CloseScreen.
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen;
        /// <summary>
        /// Event handler of ConfirmStartJob.
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        /// <summary>
        /// Event handler of NotifyCloseScreen.
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        /// <summary>
        /// Event handler of NotifyScreenData.
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        /// <summary>
        /// Log information
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// StartReceiveEventControl
        /// </summary>
        public abstract void StartReceiveEventControl();
        /// <summary>
        /// StartReceiveEventControl
        /// </summary>
        /// <param name="isCreateCache">isCreateCache</param>
        public abstract void StartReceiveEventControl(bool isCreateCache);
        /// <summary>
        /// StopReceiveEventControl
        /// </summary>
        public abstract void StopReceiveEventControl();

        /// <summary>
        /// Create thread cache information.
        /// </summary>
        public static void CreateCache()
        {
            //=========================================================
            // Create XML cache
            //=========================================================
            //---------------------------------------------------------
            // ReqAuthenticate
            //---------------------------------------------------------
            ReqAuthenticate reqauthenticate = new ReqAuthenticate();
            // DeviceInformation is named in full because several of the IF namespaces imported
            // above each define a type of that name. An unqualified DeviceInformation would be
            // ambiguous and would not compile. The nested object is filled in before serializing,
            // so the round trip has a non-null member to write.
            reqauthenticate.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.DeviceInformation();
            // The string from XmlSerialize goes straight back into XmlDeserialize on the same
            // object. The return value is not stored and the message object is a local, so
            // CreateCache itself keeps nothing from this pass once it returns.
            reqauthenticate.XmlDeserialize(reqauthenticate.XmlSerialize());
            //---------------------------------------------------------
            // ResAuthenticate
            //---------------------------------------------------------
            ResAuthenticate resauthenticate = new ResAuthenticate();
            // Result comes from the shared Common.ResultNS namespace, so it needs no
            // qualification. Every response object in this method gets a fresh empty Result before
            // its round trip.
            resauthenticate.Result = new Result();
            resauthenticate.XmlDeserialize(resauthenticate.XmlSerialize());
            //---------------------------------------------------------
            // ReqGetScreen
            //---------------------------------------------------------
            ReqGetScreen reqgetscreen = new ReqGetScreen();
            // Screen requests get a Langcode string instead of a nested object. The same value is
            // set on the GetData and Connect requests further down.
            reqgetscreen.Langcode = "1";
            reqgetscreen.XmlDeserialize(reqgetscreen.XmlSerialize());
            //---------------------------------------------------------
            // ResGetScreen
            //---------------------------------------------------------
            ResGetScreen resgetscreen = new ResGetScreen();
            resgetscreen.Result = new Result();
            // Responses follow one pattern: attach an empty Result, then serialize and
            // deserialize.
            resgetscreen.XmlDeserialize(resgetscreen.XmlSerialize());
            //---------------------------------------------------------
            // ReqGetData
            //---------------------------------------------------------
            ReqGetData reqgetdata = new ReqGetData();
            reqgetdata.Langcode = "1";
            // This is the same Langcode-only setup as ReqGetScreen, applied to the data request.
            reqgetdata.XmlDeserialize(reqgetdata.XmlSerialize());
            //---------------------------------------------------------
            // ResGetData
            //---------------------------------------------------------
            ResGetData resgetdata = new ResGetData();
            resgetdata.Result = new Result();
            resgetdata.XmlDeserialize(resgetdata.XmlSerialize());
            //---------------------------------------------------------
            // ReqGetControlData
            //---------------------------------------------------------
            ReqGetControlData reqgetcontroldata = new ReqGetControlData();
            // The DeviceInformation here is taken from ReqGetControlDataNS. It is a different type
            // from the one used for ReqAuthenticate, even though both have the same short name.
            reqgetcontroldata.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.DeviceInformation();
            reqgetcontroldata.XmlDeserialize(reqgetcontroldata.XmlSerialize());
            //---------------------------------------------------------
            // ResGetControlData
            //---------------------------------------------------------
            ResGetControlData resgetcontroldata = new ResGetControlData();
            resgetcontroldata.Result = new Result();
            resgetcontroldata.XmlDeserialize(resgetcontroldata.XmlSerialize());
            //---------------------------------------------------------
            // ReqConnect
            //---------------------------------------------------------
            ReqConnect reqconnect = new ReqConnect();
            reqconnect.Langcode = "1";
            // Connect and its response come from the GeneralBrowser library's IF namespaces, not
            // the scan library's. They are built here in the same way as the scan messages.
            reqconnect.XmlDeserialize(reqconnect.XmlSerialize());
            //---------------------------------------------------------
            // ResConnect
            //---------------------------------------------------------
            ResConnect resconnect = new ResConnect();
            resconnect.Result = new Result();
            resconnect.XmlDeserialize(resconnect.XmlSerialize());
            //---------------------------------------------------------
            // RptDisconnect
            //---------------------------------------------------------
            RptDisconnect rptdisconnect = new RptDisconnect();
            // Report messages such as RptDisconnect have no paired response in this method, so
            // only the one object is built. Its DeviceInformation comes from RptDisconnectNS.
            rptdisconnect.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
            rptdisconnect.XmlDeserialize(rptdisconnect.XmlSerialize());
            //---------------------------------------------------------
            // ReqGetApplicationConfiguration
            //---------------------------------------------------------
            ReqGetApplicationConfiguration reqgetapplicationconfiguration = new ReqGetApplicationConfiguration();
            // This uses the DeviceInformation type from ReqGetApplicationConfigurationNS, again
            // qualified to pick one of the same-named types.
            reqgetapplicationconfiguration.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.DeviceInformation();
            reqgetapplicationconfiguration.XmlDeserialize(reqgetapplicationconfiguration.XmlSerialize());
            //---------------------------------------------------------
            // ResGetApplicationConfiguration
            //---------------------------------------------------------
            ResGetApplicationConfiguration resgetapplicationconfiguration  = new ResGetApplicationConfiguration ();
            resgetapplicationconfiguration.Result = new Result();
            resgetapplicationconfiguration.XmlDeserialize(resgetapplicationconfiguration.XmlSerialize());
            //---------------------------------------------------------
            // RptJobStatus
            //---------------------------------------------------------
            RptJobStatus rptjobstatus = new RptJobStatus();
            // The job status report is set up just like RptDisconnect, with DeviceInformation from
            // RptJobStatusNS.
            rptjobstatus.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.DeviceInformation();
            rptjobstatus.XmlDeserialize(rptjobstatus.XmlSerialize());
            //---------------------------------------------------------
            // ReqCloseScreen
            //---------------------------------------------------------
            ReqCloseScreen reqclosescreen = new ReqCloseScreen();
            // The close-screen request takes the RptDisconnect shape: a DeviceInformation from its
            // own namespace, ReqCloseScreenNS.
            reqclosescreen.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.DeviceInformation();
            reqclosescreen.XmlDeserialize(reqclosescreen.XmlSerialize());
            //---------------------------------------------------------
            // ResCloseScreen
            //---------------------------------------------------------
            ResCloseScreen resclosescreen = new ResCloseScreen();
            resclosescreen.Result = new Result();
            resclosescreen.XmlDeserialize(resclosescreen.XmlSerialize());
            //---------------------------------------------------------
            // ReqConfirmStartJob
            //---------------------------------------------------------
            ReqConfirmStartJob reqconfirmstartjob = new ReqConfirmStartJob();
            // User is qualified because RptNotifyCloseScreenNS also defines a User type and both
            // namespaces are imported. An unqualified name would therefore be ambiguous.
            reqconfirmstartjob.User = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.User();
            reqconfirmstartjob.XmlDeserialize(reqconfirmstartjob.XmlSerialize());
            //---------------------------------------------------------
            // ResConfirmStartJob
            //---------------------------------------------------------
            ResConfirmStartJob resconfirmstartjob = new ResConfirmStartJob();
            resconfirmstartjob.Result = new Result();
            resconfirmstartjob.XmlDeserialize(resconfirmstartjob.XmlSerialize());
            //---------------------------------------------------------
            // ReqConfirmSetting
            //---------------------------------------------------------
            ReqConfirmSetting reqconfirmsetting = new ReqConfirmSetting();
            // The confirm-setting request uses the DeviceInformation from ReqConfirmSettingNS.
            reqconfirmsetting.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.DeviceInformation();
            reqconfirmsetting.XmlDeserialize(reqconfirmsetting.XmlSerialize());
            //---------------------------------------------------------
            // ResConfirmSetting
            //---------------------------------------------------------
            ResConfirmSetting resconfirmsetting = new ResConfirmSetting();
            resconfirmsetting.Result = new Result();
            resconfirmsetting.XmlDeserialize(resconfirmsetting.XmlSerialize());
            //---------------------------------------------------------
            // RptNotifyCloseScreen
            //---------------------------------------------------------
            RptNotifyCloseScreen rptnotifyclosescreen = new RptNotifyCloseScreen();
            // The notify-close-screen report is filled with a User from its own namespace, not
            // with DeviceInformation.
            rptnotifyclosescreen.User = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.User();
            rptnotifyclosescreen.XmlDeserialize(rptnotifyclosescreen.XmlSerialize());
            //---------------------------------------------------------
            // ReqNotifyScreenData
            //---------------------------------------------------------
            ReqNotifyScreenData reqnotifyscreendata = new ReqNotifyScreenData();
            // The notify-screen-data request is the one message here whose nested member is an
            // ApplicationRegistration.
            reqnotifyscreendata.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            reqnotifyscreendata.XmlDeserialize(reqnotifyscreendata.XmlSerialize());
            //---------------------------------------------------------
            // ResNotifyScreenData
            //---------------------------------------------------------
            ResNotifyScreenData resnotifyscreendata = new ResNotifyScreenData();
            resnotifyscreendata.Result = new Result();
            // This is the last of the 23 round trips. The method then returns without keeping any
            // of the objects.
            resnotifyscreendata.XmlDeserialize(resnotifyscreendata.XmlSerialize());
        }

        /// <summary>
        /// MFPLogInfo
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // There is no getter. Derived classes read m_MFPLogInfo directly, and outside code can
            // only replace it. A null value is stored as given, and DevReqManagerCollection can
            // push null here before its own setter has been called.
            set
            {
                this.m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// The function version of this library.
        /// </summary>
        public abstract FunctionVersion FunctionVersion
        {
            // Only the abstract signature is declared here, so each derived class decides what
            // version it reports.
            get;
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">AuthenticateEventArgs</param>
        protected void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // A derived class cannot invoke an event declared in this base class, so it must call
            // this protected helper. The delegate is called with no null check, so at least one
            // handler must be attached first, or a NullReferenceException is thrown. Handlers run
            // synchronously on the caller's thread in the order they were attached. An exception
            // from any handler propagates back to the derived class that raised the event.
            this.EventAuthenticate(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">GetScreenEventArgs</param>
        protected void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // As with OnEventAuthenticate, a GetScreen handler must already be subscribed before
            // this is called.
            this.EventGetScreen(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">GetDataEventArgs</param>
        protected void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // The GetDataEventArgs object is passed unchanged to every subscriber.
            this.EventGetData(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">GetControlDataEventArgs</param>
        protected void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            // The sender given by the derived class goes straight through, so handlers see
            // whatever object the derived class chose as sender.
            this.EventGetControlData(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">ConnectEventArgs</param>
        protected void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // The Connect event is raised synchronously, so this call returns only after every
            // Connect handler has finished.
            this.EventConnect(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">DisconnectEventArgs</param>
        protected void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // Disconnect follows the same rule: it needs a subscriber first, and handler
            // exceptions reach the caller.
            this.EventDisconnect(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">GetApplicationConfigurationEventArgs</param>
        protected void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            // The GetApplicationConfigurationEventArgs object reaches each handler in turn. Any
            // changes a handler makes to it are seen by later handlers and by the raising derived
            // class.
            this.EventGetApplicationConfiguration(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">JobStatusEventArgs</param>
        protected void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            // The job-status event is raised on the caller's thread; no dispatching happens here.
            this.EventJobStatus(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">ConfirmSettingEventArgs</param>
        protected void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
        {
            // ConfirmSetting handlers are called directly, with no null guard, like the other
            // helpers.
            this.EventConfirmSetting(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">CloseScreenEventArgs</param>
        protected void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            // This raises EventCloseScreen. Do not confuse it with EventNotifyCloseScreen, which
            // has its own helper below.
            this.EventCloseScreen(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">NotifyCloseScreenEventArgs</param>
        protected void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            // This is the close notification, separate from the CloseScreen request event above.
            this.EventNotifyCloseScreen(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">ConfirmStartJobEventArgs</param>
        protected void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
        {
            // The ConfirmStartJobEventArgs object passes to handlers in the order they subscribed.
            this.EventConfirmStartJob(sender, e);
        }

        /// <summary>
        /// Processing when an event handler occurs.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">NotifyScreenDataEventArgs</param>
        protected void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // This is the last helper. Like all the others in this class, it needs an attached
            // handler before a derived class calls it.
            this.EventNotifyScreenData(sender, e);
        }
    }
}
