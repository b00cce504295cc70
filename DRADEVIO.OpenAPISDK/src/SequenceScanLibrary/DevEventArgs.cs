/*
 * Defines the argument objects for each device request and report of the Scan library. A request's
 * arguments carry the sender's IP address, the function version, the parsed Request and a Response
 * slot. A report's arguments carry a Report and no Response. Some of these types reuse the
 * GeneralBrowser library's message classes, while others use the Scan library's own.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    // The library's device request and report arguments, raised by the version's receive manager and handled by
    // MainControlManager (in the shape of the GeneralBrowser library's).
    public class AuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// These are plain public fields with no checks, and each one is null until something sets
        /// it.
        /// </summary>
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqAuthenticateNS.ReqAuthenticate Request;
        /// <summary>
        /// Response also starts as null, so code that reads it back has to allow for a handler that
        /// set nothing.
        /// </summary>
        public IF.ResAuthenticateNS.ResAuthenticate Response;
    }

    public class CloseScreenEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen Request;
        public SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen Response;
    }

    public class ConfirmSettingEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqConfirmSettingNS.ReqConfirmSetting Request;
        public IF.ResConfirmSettingNS.ResConfirmSetting Response;
    }

    public class ConfirmStartJobEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob Request;
        public SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob Response;
    }

    public class ConnectEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect Request;
        public SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect Response;
    }

    public class GetApplicationConfigurationEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration Request;
        public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration Response;
    }

    public class GetControlDataEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqGetControlDataNS.ReqGetControlData Request;
        public IF.ResGetControlDataNS.ResGetControlData Response;
    }

    public class GetDataEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqGetDataNS.ReqGetData Request;
        public IF.ResGetDataNS.ResGetData Response;
    }

    public class GetScreenEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        /// <summary>
        /// This is the only mixed pairing: the request type is the GeneralBrowser library's, but
        /// the response type is the Scan library's own.
        /// </summary>
        public SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen Request;
        public IF.ResGetScreenNS.ResGetScreen Response;
    }

    public class NotifyScreenDataEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData Request;
        public IF.ResNotifyScreenDataNS.ResNotifyScreenData Response;
    }

    public class DisconnectEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        /// <summary>
        /// Report arguments have no Response field, so nothing is handed back to the device through
        /// them.
        /// </summary>
        public SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.RptDisconnect Report;
    }

    public class JobStatusEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus Report;
    }

    public class NotifyCloseScreenEventArgs : EventArgs
    {
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen Report;
    }
}
