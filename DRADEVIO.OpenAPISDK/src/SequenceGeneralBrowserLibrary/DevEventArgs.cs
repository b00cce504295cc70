// Arguments of the events that the message layer raises for each device request and report, handed to the
// GeneralBrowser server; the handler fills Response (device requests).
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// Each request class pairs a Request of the matching Req type with a Response of the matching
    /// Res type. All are public fields with no initializer, so Response is null until a handler
    /// assigns it.
    /// </summary>
    public class AuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// Plain fields rather than properties: any handler can overwrite them, and nothing here
        /// checks them for null.
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        /// <summary>
        /// A plain string with no format check.
        /// </summary>
        public String IPAddress;
        public IF.ReqAuthenticateNS.ReqAuthenticate Request;
        /// <summary>
        /// A handler that leaves this null gives the raiser nothing to send back; this class does
        /// not substitute a default.
        /// </summary>
        public IF.ResAuthenticateNS.ResAuthenticate Response;
    }

    public class CloseScreenEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqCloseScreenNS.ReqCloseScreen Request;
        public IF.ResCloseScreenNS.ResCloseScreen Response;
    }

    public class ConfirmStartJobEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqConfirmStartJobNS.ReqConfirmStartJob Request;
        public IF.ResConfirmStartJobNS.ResConfirmStartJob Response;
    }

    public class ConnectEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqConnectNS.ReqConnect Request;
        public IF.ResConnectNS.ResConnect Response;
    }

    public class GetDataEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqGetDataNS.ReqGetData Request;
        public IF.ResGetDataNS.ResGetData Response;
    }

    public class GetScreenEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqGetScreenNS.ReqGetScreen Request;
        public IF.ResGetScreenNS.ResGetScreen Response;
    }

    public class NotifyFunctionLimitationEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation Request;
        public IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation Response;
    }

    public class StartPrintJobEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqStartPrintJobNS.ReqStartPrintJob Request;
        public IF.ResStartPrintJobNS.ResStartPrintJob Response;
    }

    /// <summary>
    /// Report classes carry only the Report and no Response field, because a report gets no answer
    /// here.
    /// </summary>
    public class DisconnectEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.RptDisconnectNS.RptDisconnect Report;
    }

    /// <summary>
    /// Same shape as the other reports: version, address and the job status report as received.
    /// </summary>
    public class JobStatusEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.RptJobStatusNS.RptJobStatus Report;
    }

    /// <summary>
    /// Carries the close screen notice the device sends, separate from CloseScreenEventArgs, which
    /// is a request with a response.
    /// </summary>
    public class NotifyCloseScreenEventArgs : EventArgs
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen Report;
    }
}
