/*
 * Routes each operation raised by the inherited m_MainControlManager to one of the public events
 * declared below. The route is chosen by fields in the request, such as a type code or whether a
 * value is present. Every route works the same way: with no subscriber, the response is a NACK
 * with code "130". Otherwise the handler builds typed args from the caller's IP address, device
 * ID, function version, request and session settings, raises the event synchronously, and copies
 * the subscriber's response back. For get screen, authenticate and get data, the base's handling
 * may run first or instead.
 */
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Each event below covers one request path. A path whose event has no subscriber answers with
    /// a "130" NACK rather than throwing, so a host only needs to subscribe the paths its device
    /// actually uses.
    /// </summary>
    public class ScanServer : ScanServerBase
    {
        /// <summary>
        /// Both constructors pass this value to the base constructor, so every instance registers
        /// with the txSample application type.
        /// </summary>
        private static readonly ApplicationType s_ApplicationType = ApplicationType.txSample;

        /// <summary>
        /// Raised for the GetApplicationConfiguration operation. It is the only event on that path,
        /// so without a subscriber that operation always returns the "130" NACK.
        /// </summary>
        public event ImageTransferSettingRequestEventHandler ImageTransferSettingRequest;
        /// <summary>
        /// Raised for authenticate requests that carry a CustomAuthValue and whose
        /// AuthenticationType is anything other than "3", null included.
        /// </summary>
        public event ApplicationAuthenticateWithScreenEventHandler ApplicationAuthenticateWithScreen;
        /// <summary>
        /// Raised for authenticate requests that carry a CustomAuthValue and have
        /// AuthenticationType exactly "3".
        /// </summary>
        public event WebServiceAccessInfoWithOptionalScreenEventHandler WebServiceAccessInfoWithOptionalScreen;
        /// <summary>
        /// Raised for get screen requests whose EventInfo.Type is "1" or "2"; both values share
        /// this one event.
        /// </summary>
        public event InitialPanelScreenRequestEventHandler InitialPanelScreenRequest;
        /// <summary>
        /// Raised for get screen requests whose EventInfo.Type is "0".
        /// </summary>
        public event PanelScreenRequestEventHandler PanelScreenRequest;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "4".
        /// </summary>
        public event CategoryScreenItemsRequestEventHandler CategoryScreenItemsRequest;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "1".
        /// </summary>
        public event JobTicketScreenItemsRequestEventHandler JobTicketScreenItemsRequest;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "3".
        /// </summary>
        public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "2".
        /// </summary>
        public event AuthenticationScreenItemsRequestEventHandler AuthenticationScreenItemsRequest;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "5".
        /// </summary>
        public event CustomSettingScreenItemsRequestEventHandler CustomSettingScreenItemsRequest;
        /// <summary>
        /// Raised for GetControlData requests whose ObtainCondition.Keyword is null.
        /// </summary>
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
        /// <summary>
        /// Raised for GetControlData requests whose ObtainCondition.Keyword is non-null.
        /// </summary>
        public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;
        /// <summary>
        /// The only event raised for NotifyScreenData requests, whatever their content.
        /// </summary>
        public event PanelScreenValidateEventHandler PanelScreenValidate;
        /// <summary>
        /// Raised for any get data request with a non-null ControlValueList. This check comes
        /// before the Screen.Type switch, so it wins over every screen-type event.
        /// </summary>
        public event InputControlValidateEventHandler InputControlValidate;
        /// <summary>
        /// The only event raised for ConfirmSetting requests.
        /// </summary>
        public event CustomSettingValidateEventArgsEventHandler CustomSettingValidate;
        /// <summary>
        /// Raised for get data requests with no ControlValueList and Screen.Type "12". Its args get
        /// null instead of application setting info.
        /// </summary>
        public event WebServicesAccessInfoScreenItemsEventHandler WebServicesAccessInfoScreenItemsRequest;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanServer()
            : this("_@_ANY_DEVICE_@_")
        { 
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">Device's IP address</param>
        public ScanServer(string ipAddress)
            : base(ipAddress, s_ApplicationType)
        {
            // The manager's events are wired here to this server's handlers; getscreen and
            // authenticate go to overrides of the base's handlers, getdata is wired by the base.
            m_MainControlManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
            m_MainControlManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
            m_MainControlManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
            m_MainControlManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_MainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
        }

        #region event handlers
        /// <summary>
        /// Event handler for GetApplicationConfiguration operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            // The subscriber is checked before any args are built. An operation nobody handles
            // then returns a well-formed NACK result instead of throwing NullReferenceException
            // when the event is invoked.
            if (this.ImageTransferSettingRequest == null)
            {
                e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                // The message names the missing event, and "130" is the application error code.
                // Every missing-subscriber case in this class uses the same code.
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ImageTransferSettingRequest event", "130");
                return;
            }

            // Settings are looked up by the request's session ID, so the subscriber sees that
            // session's settings. The request's DeviceInformation and Session must be non-null
            // here, or this line throws.
            ImageTransferSettingRequestEventArgs args = new ImageTransferSettingRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            // The event runs synchronously on the calling thread. With several subscribers, each
            // runs in order on the same args, so whichever sets the response last decides what is
            // returned.
            this.ImageTransferSettingRequest(this, args);
            
            // A subscriber can return a complete protocol response through BaseObject, and it is
            // passed on unchanged. The typed response is converted only when BaseObject is null.
            if(args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResGetApplicationConfiguration();
            }
        }

        /// <summary>
        /// Event handler for each gettscreen operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // The base runs first and may already set e.Response. For types other than "0", "1"
            // and "2", nothing below overwrites it, so the base's result is what the device gets.
            base.OnEventGetScreen(sender, e);

            // The dispatch compares the type code as a string. For example, Type "2" takes the
            // InitialPanelScreenRequest branch, the same as "1", while "3" falls to default.
            switch (e.Request.EventInfo.Type)
            {
                /* GetScreen */
                case "0":
                    // The NACK here replaces any response the base set above, because an
                    // unsubscribed panel request must not pass as handled.
                    if (this.PanelScreenRequest == null)
                    {
                        e.Response = new IF.ResGetScreenNS.ResGetScreen();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenRequest event", "130");
                        return;
                    }

                    PanelScreenRequestEventArgs panelRequestEventArgs = new PanelScreenRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.PanelScreenRequest(this, panelRequestEventArgs);
                    // Conversion uses ToResGetScreen, the same as the initial-panel branch, so
                    // both branches return the same response type.
                    if (panelRequestEventArgs.Response.BaseObject != null)
                    {
                        e.Response = panelRequestEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = panelRequestEventArgs.Response.ToResGetScreen();
                    }
                    break;

                // Types "1" and "2" share one branch. The dispatch alone can't tell them apart, so
                // a subscriber that needs the difference must read the request in its args.
                case "1":
                case "2":
                    // As in the "0" branch, this NACK overwrites whatever the base put in
                    // e.Response.
                    if (this.InitialPanelScreenRequest == null)
                    {
                        e.Response = new IF.ResGetScreenNS.ResGetScreen();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:InitialPanelScreenRequest event", "130");
                        return;
                    }

                    InitialPanelScreenRequestEventArgs iniPanelRequestEventArgs = new InitialPanelScreenRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.InitialPanelScreenRequest(this, iniPanelRequestEventArgs);
                    if (iniPanelRequestEventArgs.Response.BaseObject != null)
                    {
                        e.Response = iniPanelRequestEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = iniPanelRequestEventArgs.Response.ToResGetScreen();
                    }
                    break;

                // The response stays as the base left it. If the base set none, e.Response is not
                // assigned here.
                default:
                    //Not process
                    break;
            }
        }

        /// <summary>
        /// Event handler for authenticate operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // Without a CustomAuthValue, the request goes only to the base, and neither
            // authenticate event is raised, whatever the AuthenticationType.
            if (e.Request.CustomAuthValue == null)
            {
                base.OnEventAuthenticate(sender, e);
                return;
            }

            // Only the exact string "3" selects the web service access info path. Any other value,
            // including null, takes the ApplicationAuthenticateWithScreen branch.
            if (e.Request.AuthenticationType == "3")
            {
                if (this.WebServiceAccessInfoWithOptionalScreen == null)
                {
                    e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:WebServiceAccessInfoWithOptionalScreen event", "130");
                    return;
                }

                // The args take the request's session ID. Unlike the get data "12" branch, this
                // web-service path still receives application setting info.
                WebServiceAccessInfoWithOptionalScreenEventArgs args = new WebServiceAccessInfoWithOptionalScreenEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                this.WebServiceAccessInfoWithOptionalScreen(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResAuthenticate();
                }
            }
            else
            {
                // Both authenticate branches build their NACK the same way; only the event named
                // in the message differs.
                if (this.ApplicationAuthenticateWithScreen == null)
                {
                    e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ApplicationAuthenticateWithScreen event", "130");
                    return;
                }

                // The args are built from the same five inputs as the other branch, so a
                // subscriber gets the full request, AuthenticationType included.
                ApplicationAuthenticateWithScreenEventArgs args = new ApplicationAuthenticateWithScreenEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                this.ApplicationAuthenticateWithScreen(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResAuthenticate();
                }
            }
        }

        /// <summary>
        /// Event handler for each getdata operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventGetData(object sender, GetDataEventArgs e)
        {
            //Process for Input Control information
            if (e.Request.ControlValueList != null)
            {
                // A non-null ControlValueList, even one with no entries, sends the request down
                // this path. The return below ends the method, so neither the base handler nor the
                // screen-type switch runs for it.
                if (this.InputControlValidate == null)
                {
                    e.Response = new IF.ResGetDataNS.ResGetData();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:InputControlValidate event", "130");
                    return;
                }

                // The args hold the whole request. A subscriber reads the submitted control values
                // from it rather than from a separate parameter.
                InputControlValidateEventArgs args = new InputControlValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                this.InputControlValidate(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResGetData();
                }

                // This early return keeps the base's get data handling away from input-control
                // requests.
                return;
            }

            //Process for getdata
            base.OnEventGetData(sender, e);
            // Reached only when ControlValueList is null, after the base has handled the request.
            // Screen types not listed, such as "6", keep whatever response the base produced.
            switch (e.Request.Screen.Type)
            {
                case "1":
                    // Each screen-type branch below follows the same steps: NACK if unsubscribed,
                    // otherwise build args, raise, then pass through BaseObject or convert with
                    // ToResGetData.
                    if (this.JobTicketScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobTicketScreenItemsRequest event", "130");
                        return;
                    }

                    JobTicketScreenItemsRequestEventArgs jtEventArgs = new JobTicketScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.JobTicketScreenItemsRequest(this, jtEventArgs);
                    if (jtEventArgs.Response.BaseObject != null)
                    {
                        e.Response = jtEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = jtEventArgs.Response.ToResGetData();
                    }
                    break;

                case "2":

                    // Screen.Type "2" asks for authentication screen items, which is separate from
                    // the authenticate operation and its events.
                    if (this.AuthenticationScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:AuthenticationScreenItemsRequest event", "130");
                        return;
                    }

                    AuthenticationScreenItemsRequestEventArgs auEventArgs = new AuthenticationScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.AuthenticationScreenItemsRequest(this, auEventArgs);
                    if (auEventArgs.Response.BaseObject != null)
                    {
                        e.Response = auEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = auEventArgs.Response.ToResGetData();
                    }
                    break;

                case "3":

                    if (this.MessageScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:MessageScreenItemsRequest event", "130");
                        return;
                    }

                    MessageScreenItemsRequestEventArgs msEventArgs = new MessageScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.MessageScreenItemsRequest(this, msEventArgs);
                    if (msEventArgs.Response.BaseObject != null)
                    {
                        e.Response = msEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = msEventArgs.Response.ToResGetData();
                    }
                    break;

                case "4":

                    // The NACK message names CategoryScreenItems without the Request suffix; the
                    // check is still on the CategoryScreenItemsRequest event.
                    if (this.CategoryScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CategoryScreenItems event", "130");
                        return;
                    }

                    // The args type is CategoryScreenItemsEventArgs, but it is built from the same
                    // inputs as the other branches.
                    CategoryScreenItemsEventArgs caEventArgs = new CategoryScreenItemsEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.CategoryScreenItemsRequest(this, caEventArgs);
                    if (caEventArgs.Response.BaseObject != null)
                    {
                        e.Response = caEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = caEventArgs.Response.ToResGetData();
                    }
                    break;

                case "5":

                    if (this.CustomSettingScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CustomSettingScreenItemsRequest event", "130");
                        return;
                    }

                    CustomSettingScreenItemsRequestEventArgs csEventArgs = new CustomSettingScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                    this.CustomSettingScreenItemsRequest(this, csEventArgs);
                    if (csEventArgs.Response.BaseObject != null)
                    {
                        e.Response = csEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = csEventArgs.Response.ToResGetData();
                    }
                    break;

               case "12":

                    // The subscriber check works as elsewhere, but the args built below differ
                    // from every other branch.
                    if (this.WebServicesAccessInfoScreenItemsRequest == null)
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:WebServicesAccessInfoScreenItemsRequest event", "130");
                        return;
                    }

                    // Null is passed where other branches pass GetApplicationSettingInfo. This
                    // subscriber gets no application setting info, and this branch does not read
                    // the request's Session.
                    WebServicesAccessInfoScreenItemsEventArgs wsEventArgs = new WebServicesAccessInfoScreenItemsEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, null);
                    this.WebServicesAccessInfoScreenItemsRequest(this, wsEventArgs);
                    // Like the other branches, BaseObject wins over the typed response, so a
                    // subscriber can return a protocol object directly.
                    if (wsEventArgs.Response.BaseObject != null)
                    {
                        e.Response = wsEventArgs.Response.BaseObject;
                    }
                    else
                    {
                        e.Response = wsEventArgs.Response.ToResGetData();
                    }
                    break;
                // An unlisted screen type raises no event here, so the response is whatever the
                // base set.
                default:
                    //Not process
                    break;
            }
        }

        /// <summary>
        /// Event handler for GetControlData operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            // A null Keyword means a plain list fetch, and any non-null Keyword selects the search
            // event. ObtainCondition must be non-null here, or this line throws.
            if (e.Request.ObtainCondition.Keyword == null)
            {
                if (this.SelectionListItemsRequest == null)
                {
                    e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SelectionListItemsRequest event", "130");
                    return;
                }

                // The list request has no base handler to fall back on, so this subscriber's
                // response is the only one returned.
                SelectionListItemsRequestEventArgs args = new SelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                this.SelectionListItemsRequest(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResGetControlData();
                }
            }
            else
            {
                if (this.SearchSelectionListItemsRequest == null)
                {
                    e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SearchSelectionListItemsRequest event", "130");
                    return;
                }

                // The search args receive the same request object, so the subscriber reads the
                // keyword from the request itself.
                SearchSelectionListItemsRequestEventArgs args = new SearchSelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                this.SearchSelectionListItemsRequest(this, args);
                if (args.Response.BaseObject != null)
                {
                    e.Response = args.Response.BaseObject;
                }
                else
                {
                    e.Response = args.Response.ToResGetControlData();
                }
            }
        }

        /// <summary>
        /// Event handler for NotifyScreenData operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // Every NotifyScreenData request needs this subscriber. There is no base call or type
            // dispatch, so without it every such request is NACKed.
            if (this.PanelScreenValidate == null)
            {
                e.Response = new IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenValidate event", "130");
                return;
            }

            // The submitted screen data reaches the subscriber only through the request inside
            // these args.
            PanelScreenValidateEventArgs args = new PanelScreenValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            this.PanelScreenValidate(this, args);
            // When the subscriber sets BaseObject, that object is returned and its typed response
            // is ignored.
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResNotifyScreenData();
            }
        }

        /// <summary>
        /// Event handler for ConfirmSetting operation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
        {
            // Every ConfirmSetting request needs this subscriber; without it, the request returns
            // the "130" NACK.
            if (this.CustomSettingValidate == null)
            {
                e.Response = new IF.ResConfirmSettingNS.ResConfirmSetting();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CustomSettingValidate event", "130");
                return;
            }

            // The settings being confirmed arrive in the request. The session's application
            // setting info is added so the subscriber can compare them.
            CustomSettingValidateEventArgs args = new CustomSettingValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            this.CustomSettingValidate(this, args);
            // As with every other operation, a non-null BaseObject is passed on unchanged and
            // skips ToResConfirmSetting.
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
            }
            else
            {
                e.Response = args.Response.ToResConfirmSetting();
            }

        }
        #endregion event handlers
    }
}
