using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Class to change the MFP screen to Box setting screen.
    /// </summary>
    public class ChangeScreenToBoxSettingRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Scan Settings
        /// </summary>
        private ChangeScreenScanSetting m_ScanSetting;

        /// <summary>
        /// constructure
        /// </summary>
        public ChangeScreenToBoxSettingRequest()
            : base(PanelScreenType.BoxSetting)
        {
            this.m_SessionID = string.Empty;
            // The box screen request is only sent through the OAPIV4 client path, so the type is
            // set here.
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            this.m_ScanSetting = new ChangeScreenScanSetting();
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            // The base builds the common screen fields. Session and scan settings are added
            // afterwards so they are not overwritten.
            ReqChangeScreen instance = base.ToReqChangeScreen();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            // The public scan setting is turned into the message form; it must not be null when
            // converted.
            instance.ScanSetting = this.ToScanSetting(this.m_ScanSetting);
            return instance;
        }

        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            // A message without a session keeps the previously held ID instead of clearing it.
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (source.ScanSetting != null)
            {
                // A whole new setting object replaces the old one, so references obtained earlier
                // from ScanSetting no longer reflect parsed values.
                this.m_ScanSetting = ToScanSetting( source.ScanSetting);
            }
        }

        /// <summary>
        /// Scan Setting property
        /// </summary>
        public ChangeScreenScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }

    /// <summary>
    /// Class to change the MFP screen to Job List screen.
    /// </summary>
    public class ChangeScreenToJobListRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeScreenToJobListRequest()
            : base(PanelScreenType.JobList)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            // A fresh Session is always attached, so an empty ID is sent as an empty string rather
            // than omitted.
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            return instance;
        }


        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            // A missing session leaves the stored ID unchanged.
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }
    /// <summary>
    /// Class to change the MFP screen to MFPFunction setting screen.
    /// </summary>

    public class ChangeScreenToMFPFunctionRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Application MenuScreenType
        /// </summary>
        private ApplicationMenuScreenType m_ApplicationMenuscreentype;


        /// <summary>
        /// constructure
        /// </summary>
        public ChangeScreenToMFPFunctionRequest()
            : base(PanelScreenType.MFPFunctionScreen)
        {
            // This defaults to the mobile application menu until a setter or Parse changes it.
            m_ApplicationMenuscreentype = ApplicationMenuScreenType.MobileApplicationMenu;
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            // Screen.Type holds the menu enum's integer value as a decimal string. This overwrites
            // whatever type the base conversion wrote. For example, an enum member with value 3 is
            // sent as "3".
            instance.Screen.Type = ((int)m_ApplicationMenuscreentype).ToString();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            return instance;
        }

        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }

            // Screen is dereferenced without a null check, unlike Session. int.Parse throws
            // FormatException on a non-numeric type string. Any number parses and is cast even if
            // no enum member has that value.
            if (source.Screen.Type != null)
            {
                m_ApplicationMenuscreentype = (ApplicationMenuScreenType)(int.Parse(source.Screen.Type));
            }
        }

        /// <summary>
        /// Application MenuScreenType property
        /// </summary>
        public ApplicationMenuScreenType ApplicationMenuscreentype
        {
            get { return m_ApplicationMenuscreentype; }
            set { m_ApplicationMenuscreentype = value; }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }
    /// <summary>
    /// Class to change the MFP screen to PanelDialog setting screen.
    /// </summary>
    public class ChangeScreenToPanelDialogRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Screen ID
        /// </summary>
        private string m_ScreenID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeScreenToPanelDialogRequest()
            : base(PanelScreenType.PanelDialog)
        {
            // The dialog screen ID starts empty, and Send uses the application type from the base
            // because this constructor sets none.
            this.m_ScreenID = string.Empty;
        }

        /// <summary>
        /// Execute Change PanelDialog
        /// </summary>
        /// <param name="address">address</param>
        /// <param name="loginID">login ID</param>
        /// <returns>Successs : true, Failure : false</returns>
        public bool Send(string address,string loginID)
        {
            // The error state is cleared first, so after a call it reflects only this send.
            this.m_NackError = null;
            this.m_HasNackError = false;
            GeneralBrowserClient generalBrowserClient = null;
            // Only OAPIV4 gets a client. Any other application type throws before anything is
            // sent, and the NACK state has already been cleared.
            switch( this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.OAPIV4:
                    generalBrowserClient = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
                    break;

                default:
                    throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The protocol must be applied before sending because the client comes from a manager
            // keyed by address. The same client may carry settings from an earlier request.
            generalBrowserClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                generalBrowserClient.ChangePanelScreen(this, loginID);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ex)
            {
                this.m_NackError = ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            // The dialog is identified by screen ID instead of by session.
            instance.Screen.ID = this.m_ScreenID;
            instance.OptionalMessageInfo = new OptionalMessageInfo();
            // The parameterless form always tags the message with type "2" and the application ID.
            // The login-ID overload below replaces both.
            instance.OptionalMessageInfo.Type = "2";
            instance.OptionalMessageInfo.ID = this.ApplicationID;
            return instance;
        }

        /// <summary>
        /// Builds the dialog request tagged with a login ID instead of the application ID. It goes
        /// through the virtual conversion first, so every field except OptionalMessageInfo matches
        /// the plain conversion.
        /// </summary>
        public ReqChangeScreen ToReqChangeScreen(string loginID)
        {
            ReqChangeScreen instance = this.ToReqChangeScreen();
            instance.OptionalMessageInfo.Type = "1";
            instance.OptionalMessageInfo.ID = loginID;
            return instance;
        }

        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Screen != null)
            {
                // The screen ID is read only when a Screen element is present.
                this.m_ScreenID = source.Screen.ID;
            }
            if (source.OptionalMessageInfo != null)
            {
                // Only the ID is read back; the type is not, so a parsed "1" (login ID) message
                // stores the login ID into ApplicationID.
                this.ApplicationID = source.OptionalMessageInfo.ID;
            }
        }

        /// <summary>
        /// Screen ID property
        /// </summary>
        public new string ScreenID
        {
            get { return this.m_ScreenID; }
            set { this.m_ScreenID = value; }
        }
    }
    /// <summary>
    /// Class to change the MFP screen to Print setting screen.
    /// </summary>
    public class ChangeScreenToPrintSettingRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Print Settings
        /// </summary>
        private PrintSetting m_PrintSetting;

        /// <summary>
        /// constructure
        /// </summary>
        public ChangeScreenToPrintSettingRequest()
            : base(PanelScreenType.PrintSetting)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            this.m_SessionID = string.Empty;
            this.m_PrintSetting = new PrintSetting();
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            // The print setting must not be null here; setting the property to null makes this
            // throw.
            instance.PrintSetting = this.m_PrintSetting.ToPrintSetting();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            return instance;
        }

        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (source.PrintSetting != null)
            {
                // Parsing updates the existing print setting in place, so callers holding it see
                // the new values.
                this.m_PrintSetting.Parse(source.PrintSetting);
            }
        }

        /// <summary>
        /// Print Setting property
        /// </summary>
        public PrintSetting PrintSetting
        {
            get { return this.m_PrintSetting; }
            set { this.m_PrintSetting = value; }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }
    }
    /// <summary>
    /// Class to change the MFP screen to Scan Setting screen.
    /// </summary>
    public class ChangeScreenToScanSettingRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Scan Settings
        /// </summary>
        private ChangeScreenScanSetting m_ScanSetting;

        /// <summary>
        /// constructure
        /// </summary>
        public ChangeScreenToScanSettingRequest()
            : base(PanelScreenType.ScanSetting)
        {
            this.m_SessionID = string.Empty;
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            this.m_ScanSetting = new ChangeScreenScanSetting();
        }
         /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            // Scan settings are converted on every call, so later changes to the property are
            // picked up.
            instance.ScanSetting = this.ToScanSetting(this.m_ScanSetting);
            return instance;
        }

        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (source.ScanSetting != null)
            {
                // The parsed setting is a new instance, replacing any reference callers held.
                this.m_ScanSetting = ToScanSetting(source.ScanSetting);
            }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        /// <summary>
        /// Scan Setting property
        /// </summary>
         public ChangeScreenScanSetting ScanSetting
        {
            get {return m_ScanSetting;}
            set { m_ScanSetting = value; }
        }
    }
    
     /// <summary>
    /// Class to change the MFP screen to Last Browser Screen
    /// </summary>
    public class ReloadBrowserScreenRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// url
        /// </summary>
        private Uri m_Url;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReloadBrowserScreenRequest()
            : base(PanelScreenType.ReloadBrowser)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            // m_Url is null unless Url was set or Parse ran. In that case this line throws
            // NullReferenceException. OriginalString sends the text as it was given, without
            // normalisation.
            instance.URL = this.m_Url.OriginalString;
            return instance;
        }


        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            // The URL is parsed without a null check. A null URL throws ArgumentNullException, and
            // a relative or malformed string throws UriFormatException. This happens after the
            // session ID has already been updated.
            this.m_Url = new Uri(source.URL);
        }


        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        /// <summary>
        /// url property
        /// </summary>
        public Uri Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }
    }


    /// <summary>
    /// Class to change the MFP screen to OpenAPI setting screen.
    /// </summary>
    public class StartOpenAPIApplicationRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Startup ApplicationNo
        /// </summary>
        private int m_StartupApplicationNo;

        /// <summary>
        /// constructure
        /// </summary>
        public StartOpenAPIApplicationRequest()
            : base(PanelScreenType.StartOpenAPIApplication)
        {
            // Unlike the other screen requests, this constructor does not set the application
            // type. The base class default is kept.
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// Databese conversion method
        /// </summary>
        /// <returns>databese</returns>
        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen instance = base.ToReqChangeScreen();
            instance.Session = new Session();
            instance.Session.ID = this.m_SessionID;
            instance.StartApplicationInformation = new StartApplicationInformation();
            // The number is written as plain decimal text, so 12 becomes "12". It stays 0 if never
            // set.
            instance.StartApplicationInformation.No = m_StartupApplicationNo.ToString();
            return instance;
        }
        /// <summary>
        /// Parse the database and save the data.
        /// </summary>
        /// <param name="source">databese</param>
        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (source.StartApplicationInformation != null)
            {
                // Convert.ToInt32 returns 0 for a null No and throws FormatException for
                // non-numeric text.
                this.m_StartupApplicationNo = System.Convert.ToInt32 (source.StartApplicationInformation.No);
            }
        }

        /// <summary>
        /// Startup ApplicationNo property
        /// </summary>
        public int StartupApplicationNo
        {
            get { return m_StartupApplicationNo; }
            set { m_StartupApplicationNo = value; }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }
    }


    /// <summary>
    /// Job receipt state operation class
    /// </summary>
    public class ChangeStartKeyStatusRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Application No.
        /// </summary>
        private int m_ApplicationNo;
        /// <summary>
        /// Application ID
        /// </summary>
        private string m_ApplicationID;
        /// <summary>
        /// On-Off Status
        /// </summary>
        private bool m_AllowStartJob;
        /// <summary>
        /// Job type
        /// </summary>
        private JobType m_StartJobType;
        /// <summary>
        /// conversion desination object
        /// </summary>
        private ReqSetJobReceiptState m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="jobtype">Job type</param>
        public ChangeStartKeyStatusRequest(JobType jobtype)
            : base()
        {
            // This message name selects the receipt-state request when the client sends it.
            this.m_MessageName = "AppReqExtSetJobReceiptState";
            this.m_SessionID = string.Empty;
            this.m_ApplicationID = string.Empty;
            // Initialize objects for conversion. Default with Job receive possible.
            this.m_AllowStartJob = true;
            // Each subclass fixes the job type here, but Parse can still replace it from the
            // message.
            this.m_StartJobType = jobtype;
        }

        /// <summary>
        /// Execute Change StartKey Status request
        /// </summary>
        /// <param name="address">address</param>
        /// <returns>Successs : true, Failure : false</returns>
        public bool Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;

            // The start-key message is only supported for OAPIV4. Any other type throws before any
            // client is fetched.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.OAPIV4)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            GeneralBrowserClient generalBrowserClient = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            generalBrowserClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                // A device NACK is recorded in NackError and HasNackError and reported as false.
                // Other exceptions propagate.
                generalBrowserClient.ChangeStartKeyStatus(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ex)
            {
                this.m_NackError = ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Convert to ReqSetJobReceiptState object
        /// </summary>
        /// <returns></returns>
        public virtual ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            // Create the object to return.
            ReqSetJobReceiptState returnObject = new ReqSetJobReceiptState();
            // Set the value for conversion.
            returnObject.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ApplicationRegistration();
            // An unset application number is sent as "0".
            returnObject.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            returnObject.ApplicationRegistration.ID = this.m_ApplicationID;
            // The flag is converted to the device's on/off text; true means the start key is
            // allowed.
            returnObject.StartKeyState = OAPConvert.OFFON(this.m_AllowStartJob);
            // The job type is sent as its integer value in decimal text.
            returnObject.JobType = ((int)this.m_StartJobType).ToString();
            returnObject.Session = new Session();
            returnObject.Session.ID = this.m_SessionID;

            // Will return the conversion object.
            return returnObject;
        }
        /// <summary>
        /// parse the ReqSetJobReceiptState object
        /// </summary>
        /// <param name="source"></param>
        public virtual void Parse(ReqSetJobReceiptState source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Set the converted object.
            this.m_BaseObject = source;
            // Save values exchanged.
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws on a null or non-numeric number. When that happens,
                // ApplicationID from the same element is not read.
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.JobType != null)
            {
                // Any integer is accepted and cast to JobType, even one no member defines.
                this.m_StartJobType = (JobType)int.Parse(source.JobType);
            }
            if (source.StartKeyState != null)
            {
                // This only changes when the message carries a state. Otherwise the current value
                // is kept; it defaults to true from the constructor.
                this.m_AllowStartJob = OAPConvert.OFFON(source.StartKeyState);
            }
        }

        /// <summary>
        /// Session ID  property
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }


        /// <summary>
        /// Application No. property
        /// </summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>
        /// Application ID property
        /// </summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        /// <summary>
        /// Job receipt state property
        /// </summary>
        public bool AllowStartJob
        {
            get { return this.m_AllowStartJob; }
            set { this.m_AllowStartJob = value; }
        }

        /// <summary>
        /// Conversion source object
        /// </summary>
        public ReqSetJobReceiptState BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }

    /// <summary>
    /// Request to change the [Scan Job] start key state 
    /// by saving the device of the scan.
    /// </summary>
    public class ChangeScanJobWithBoxStartKeyStatusRequest : ChangeStartKeyStatusRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeScanJobWithBoxStartKeyStatusRequest()
            : base(JobType.Box)
        {
            // The base constructor leaves the application type unchanged, so each subclass sets
            // OAPIV4 so that Send does not throw.
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
        }

        /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <returns>object</returns>
        public override ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            // Adds nothing to the base conversion; only the job type from the constructor differs.
            ReqSetJobReceiptState returnObject = base.ToReqSetJobReceiptState();
            return returnObject;
        }
        /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <param name="source"></param>
        public override void Parse(ReqSetJobReceiptState source)
        {
            base.Parse(source);
        }
    }

    /// <summary>
    /// Request to change the [Print Job] start key state.
    /// </summary>
    public class ChangePrintJobStartKeyStatusRequest : ChangeStartKeyStatusRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChangePrintJobStartKeyStatusRequest()
            : base(JobType.Print)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
        }

        /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <returns>object</returns>
        public override ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            ReqSetJobReceiptState returnObject = base.ToReqSetJobReceiptState();
            return returnObject;
        }

         /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <param name="source"></param>
        public override void Parse(ReqSetJobReceiptState source)
        {
            base.Parse(source);
        }
    }

    /// <summary>
    /// Request to change the [Scan Job] start key state.
    /// </summary>
    public class ChangeScanJobStartKeyStatusRequest : ChangeStartKeyStatusRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeScanJobStartKeyStatusRequest()
            : base(JobType.Scan)
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
        }

        /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <returns>object</returns>
        public override ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            ReqSetJobReceiptState returnObject = base.ToReqSetJobReceiptState();
            return returnObject;
        }

         /// <summary>
        /// ReqSetJobReceiptState object conversion method
        /// </summary>
        /// <param name="source"></param>
        public override void Parse(ReqSetJobReceiptState source)
        {
            base.Parse(source);
        }
    }

    /// <summary>
    /// Browser application termination operation class.
    /// </summary>
    public class CloseBrowserApplicationRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;
        /// <summary>
        /// Application No.
        /// </summary>
        private int m_ApplicationNo;
        /// <summary>
        /// Application ID
        /// </summary>
        private string m_ApplicationID;
        /// <summary>
        /// Conversion source object
        /// </summary>
        private ReqCloseApplication m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public CloseBrowserApplicationRequest()
            : base()
        {
            this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.OAPIV4;
            // This name selects the close-application message.
            this.m_MessageName = "AppReqExtCloseApplication";
            this.m_ApplicationID = string.Empty;
            this.m_SessionID = string.Empty;
        }

        /// <summary>
        /// Execute browser application termination request
        /// </summary>
        /// <param name="address">address</param>
        /// <returns>Successs : true, Failure : false</returns>
        public bool Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;

            // As with the start-key request, only OAPIV4 is accepted. Other types throw
            // InvalidOperationException.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.OAPIV4)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            GeneralBrowserClient generalBrowserClient = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            generalBrowserClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                // A device NACK is stored and turned into a false return. Other exceptions reach
                // the caller.
                generalBrowserClient.CloseBrowserApplication(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ex)
            {
                this.m_NackError = ex;
                this.m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Convert to ReqCloseApplication object
        /// </summary>
        /// <returns></returns>
        public ReqCloseApplication ToReqCloseApplication()
        {
            // Create the object to return.
            ReqCloseApplication returnObject = new ReqCloseApplication();
            // Set the value for conversion.
            returnObject.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ApplicationRegistration();
            // The number goes out as decimal text; "0" if never set.
            returnObject.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            returnObject.ApplicationRegistration.ID = this.m_ApplicationID;
            returnObject.Session = new Session();
            returnObject.Session.ID = this.m_SessionID;

            // Will return the conversion object.
            return returnObject;
        }

        /// <summary>
        /// parse the ReqCloseApplication object
        /// </summary>
        /// <param name="source"></param>
        public void Parse(ReqCloseApplication source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Set the converted object.
            this.m_BaseObject = source;
            // Save values exchanged.
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws for a null or non-numeric number before ApplicationID is read.
                // In that case the session is also not parsed, because the session is read after
                // this.
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                this.m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.Session != null)
            {
                this.m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// Session ID property
        /// </summary>
        public string SessionID
        {
            get { return this.m_SessionID; }
            set { this.m_SessionID = value; }
        }

        /// <summary>
        /// Application No. property
        /// </summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>
        /// Application ID property
        /// </summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        /// <summary>
        /// Conversion source object
        /// </summary>
        public ReqCloseApplication BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
