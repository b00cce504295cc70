using System;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// The authenticate event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A AuthenticateEventArgs that contains the event data.</param>
    public delegate void AuthenticateEventHandler(object sender, AuthenticateEventArgs e);

    /// <summary>
    /// The close screen event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A CloseScreenEventArgs that contains the event data.</param>
    public delegate void CloseScreenEventHandler(object sender, CloseScreenEventArgs e);

    /// <summary>
    /// The job start confirm event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A ConfirmStartJobEventArgs that contains the event data.</param>
    public delegate void ConfirmStartJobEventHandler(object sender, ConfirmStartJobEventArgs e);

    /// <summary>
    /// The connect event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A ConnectEventArgs that contains the event data.</param>
    public delegate void ConnectEventHandler(object sender, ConnectEventArgs e);

    /// <summary>
    /// The disconnect event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DisconnectEventArgs that contains the event data.</param>
    public delegate void DisconnectEventHandler(object sender, DisconnectEventArgs e);

    /// <summary>
    /// The get data event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A GetDataEventArgs that contains the event data.</param>
    public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);

    /// <summary>
    /// The get screen event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A GetScreenEventArgs that contains the event data.</param>
    public delegate void GetScreenEventHandler(object sender, GetScreenEventArgs e);

    /// <summary>
    /// The job status event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A JobStatusEventArgs that contains the event data.</param>
    public delegate void JobStatusEventHandler(object sender, JobStatusEventArgs e);

    /// <summary>
    /// The close screen notify event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A NotifyCloseScreenEventArgs that contains the event data.</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, NotifyCloseScreenEventArgs e);

    /// <summary>
    /// The function limitation notify event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A NotifyFunctionLimitationEventArgs that contains the event data.</param>
    public delegate void NotifyFunctionLimitationEventHandler(object sender, NotifyFunctionLimitationEventArgs e);

    /// <summary>
    /// The print job start event handler.
    /// </summary>
    /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A StartPrintJobEventArgs that contains the event data.</param>
    public delegate void StartPrintJobEventHandler(object sender, StartPrintJobEventArgs e);

    namespace Facade
    {
        /// <summary>
        /// The XmlEnum names match the numeric values, so serialization writes "1", "2" or "3".
        /// </summary>
        public enum JobType
        {
            /// <summary>
            /// printing
            /// </summary>
            [System.Xml.Serialization.XmlEnumAttribute("1")]
            Print=1,
            /// <summary>
            /// scan
            /// </summary>
            [System.Xml.Serialization.XmlEnumAttribute("2")]
            Scan=2,
            /// <summary>
            /// box
            /// </summary>
            [System.Xml.Serialization.XmlEnumAttribute("3")]
            Box=3,
        }

        /// <summary> Extended authentication-device card type </summary>
        public enum AuthenticationDeviceCardType
        {
            /// <summary>
            /// The values are not contiguous: 10, 11 and 101 to 102 are not defined, and 143 is
            /// listed before 113.
            /// </summary>
            NotUse = 0,
            TypeA = 1,
            Mifare = 2,
            LEGIC = 3,
            FeliCa_IDm = 4,
            FeliCa_SSFC = 5,
            FeliCa_FCF_General = 6,
            FeliCa_FCF_Campus = 7,
            HID_Proximity = 8,
            HID_iCLASS = 9,
            Felica_Private = 12,
            EM4100_EM4102_RFID = 100,
            Indala = 103,
            HID_Proximity_1 = 104,
            HID_iCLASS_1 = 105,
            TypeA_1 = 112,
            /// <summary>
            /// This member is listed out of numeric order; its value is 143, not 114.
            /// </summary>
            FollowCardReaderSetting = 143,
            Extended = 113,
            AndroidTerminal = 114,
            /// <summary>
            /// Undefined is -1, outside the range of the other values.
            /// </summary>
            Undefined = -1
        }

        /// <summary> IC Card Reader Custom Setting in Extended Authentication </summary>
        public enum ICCardStartStopPollingType
        {
            /// <summary>
            /// Only 1 and 2 are defined for polling; -1 means that no value was set.
            /// </summary>
            Start = 1,
            Stop = 2,
            Undefined = -1
        }


        namespace AppRequests
        {
            /// <summary>
            /// Print job started response event handler
            /// </summary>
            /// <param name="sender">send source class</param>
            /// <param name="e">event data</param>
            public delegate void StartPrintJobResponseEventHandler(object sender, StartPrintJobResponseEventArgs e);

            /// <summary>
            /// Scan job started response event handler
            /// </summary>
            /// <param name="sender">send source class</param>
            /// <param name="e">event data</param>
            public delegate void StartScanJobResponseEventHandler(object sender, StartScanJobResponseEventArgs e);
        }

        /// <summary>
        /// The application authenticate event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A ApplicationAuthenticateEventArgs that contains the event data.</param>
        public delegate void ApplicationAuthenticateEventHandler(object sender, ApplicationAuthenticateEventArgs e);

        /// <summary>
        /// The box job start confirm event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A BoxJobStartConfirmEventArgs that contains the event data.</param>
        public delegate void BoxJobStartConfirmEventHandler(object sender, BoxJobStartConfirmEventArgs e);

        /// <summary>
        /// The box job status notify event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A BoxJobStatusNotifyEventArgs that contains the event data.</param>
        public delegate void BoxJobStatusNotifyEventHandler(object sender, BoxJobStatusNotifyEventArgs e);

        /// <summary>
        /// The box setting screen close event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A BoxSettingScreenCloseEventArgs that contains the event data.</param>
        public delegate void BoxSettingScreenCloseEventHandler(object sender, BoxSettingScreenCloseEventArgs e);

        /// <summary>
        /// The function limitation notify event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A FunctionLimitationNotifyEventArgs that contains the event data.</param>
        public delegate void FunctionLimitationNotifyEventHandler(object sender, FunctionLimitationNotifyEventArgs e);

        /// <summary>
        /// The job start event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PrintJobStartWithBrowserEventArgs that contains the event data.</param>
        public delegate void JobStartWithBrowserEventHandler(object sender, PrintJobStartWithBrowserEventArgs e);

        /// <summary>
        /// The panel dialog close event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PanelDialogCloseEventArgs that contains the event data.</param>
        public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);

        /// <summary>
        /// The panel dialog items request event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PanelDialogItemsRequestEventArgs that contains the event data.</param>
        public delegate void PanelDialogItemsRequestEventHandler(object sender, PanelDialogItemsRequestEventArgs e);

        /// <summary>
        /// The panel dialog request event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PanelDialogRequestEventArgs that contains the event data.</param>
        public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);

        /// <summary>
        /// The print job start confirm event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PrintJobStartConfirmEventArgs that contains the event data.</param>
        public delegate void PrintJobStartConfirmEventHandler(object sender, PrintJobStartConfirmEventArgs e);

        /// <summary>
        /// The print job status notify event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PrintJobStatusNotifyEventArgs that contains the event data.</param>
        public delegate void PrintJobStatusNotifyEventHandler(object sender, PrintJobStatusNotifyEventArgs e);

        /// <summary>
        /// The print setting screen close event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A PrintSettingScreenCloseEventArgs that contains the event data.</param>
        public delegate void PrintSettingScreenCloseEventHandler(object sender, PrintSettingScreenCloseEventArgs e);

        /// <summary>
        /// The scan job start confirm event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A ScanJobStartConfirmEventArgs that contains the event data.</param>
        public delegate void ScanJobStartConfirmEventHandler(object sender, ScanJobStartConfirmEventArgs e);

        /// <summary>
        /// The scan job status notify event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A ScanJobStatusNotifyEventArgs that contains the event data.</param>
        public delegate void ScanJobStatusNotifyEventHandler(object sender, ScanJobStatusNotifyEventArgs e);

        /// <summary>
        /// The scan setting screen close event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A ScanSettingScreenCloseEventArgs that contains the event data.</param>
        public delegate void ScanSettingScreenCloseEventHandler(object sender, ScanSettingScreenCloseEventArgs e);

        /// <summary>
        /// The send to raw result event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A SendToRawResultEventArgs that contains the event data.</param>
        public delegate void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e);

        /// <summary>
        /// The session begin event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A SessionBeginEventArgs that contains the event data.</param>
        public delegate void SessionBeginEventHandler(object sender, SessionBeginEventArgs e);

        /// <summary>
        /// The session end event handler.
        /// </summary>
        /// <remarks>This type is type of a user definition specifies to an event handler.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A SessionEndEventArgs that contains the event data.</param>
        public delegate void SessionEndEventHandler(object sender, SessionEndEventArgs e);

        namespace DevRequests
        {
            /// <summary>
            /// Type of request to acquire the authentication information
            /// </summary>
            public enum WebServiceAccessInfoRequestType
            {
                /// <summary>
                /// Display of authentication input screen not required
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("1")]
                NoAdditionalInfo = 1,

                /// <summary>
                /// Authentication information extension client acquisition request (from service station)
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("2")]
                RequiredFromAuthServer = 2,

                /// <summary>
                /// Authentication input screen display required
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("3")]
                ShowInputScreen = 3
            }

            /// <summary>
            /// Authentication Modes
            /// </summary>
            public enum AuthenticationType
            {
                /// <summary>
                /// Silent Authentication
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("1")]
                Silent = 1,
                /// <summary>
                /// Custom Authentication
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("2")]
                Custom = 2,
                /// <summary>
                /// Optional Custom Authentication
                /// </summary>
                [System.Xml.Serialization.XmlEnumAttribute("3")]
                OptionalCustom = 3
            }
        }

        namespace PrintSettings
        {
            /// <summary> Sorting </summary>
            public enum PrintAssortmentType
            {
                /// <summary>
                /// Enums in this namespace have no XmlEnum attributes, so XML serialization writes
                /// the member names, not the numbers.
                /// </summary>
                OneSort = 1,
                TwoSort = 2,
                Undefined = -1
            }
            /// <summary> Binding, Position of Binding </summary>
            public enum PrintBindType
            {
                Automatic = 1,
                /// <summary>
                /// The "Bingding" spelling is part of the member names and appears in any
                /// serialized name text.
                /// </summary>
                LeftBingding = 2,
                RightBingding = 3,
                TopBingding = 4,
                Undefined = -1
            }
            /// <summary> Color mode </summary>
            public enum PrintColorType
            {
                Monochrome = 1,
                Color = 2,
                Undefined = -1
            }
            /// <summary> Destination, Security Setting Angle </summary>
            public enum PrintCopyProtectAngleType
            {
                /// <summary>
                /// These members hold the angles in degrees, so the value of each member is its
                /// angle.
                /// </summary>
                Degrees0 = 0,
                Degrees45 = 45,
                Degrees315 = 315,
                Undefined = -1
            }
            /// <summary> Hidden pattern, Concealed pattern </summary>
            public enum PrintCopyProtectBackgroundType
            {
                /// <summary>
                /// The patterns are numbered 1 to 8 with no gaps, and -1 means that no pattern was
                /// set.
                /// </summary>
                Wave = 1,
                Circle = 2,
                Stripe = 3,
                Chain = 4,
                Beam = 5,
                Diamond = 6,
                Sunflower = 7,
                Fan = 8,
                Undefined = -1
            }
        }
    }
}
