/*
 * Carries each device exchange between MainControlManager's dispatcher lambdas and the
 * application's event handlers. The request classes hold the incoming request together with a
 * Response for a handler to fill, and MainControlManager reads that Response back once the
 * handlers return. The report classes hold only the report, because nothing is read back from
 * them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    public class AuthenticateInfoDataArgs
    {
        /// <summary>
        /// Copied from the dispatcher's event arguments when the message arrives, before any
        /// handler runs.
        /// </summary>
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        /// <summary>
        /// Null until a handler assigns it. MainControlManager copies whatever is here into the
        /// dispatcher's arguments after the handlers return.
        /// </summary>
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }

    public class DevExtCloseScreenDataArgs
    {
        public string IPAddress;
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }

    public class ConfirmStartJobDataArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }

    public class ConnectDataArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }

    public class DevExtGetDataArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
    }

    public class DevExtGetScreenDataArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
    }

    public class DevExtDisconnectDataArgs
    {
        public string IPAddress;
        /// <summary>
        /// There is no Response field here, so a handler has no way to return a value for a
        /// disconnect report.
        /// </summary>
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
    }

    public class JobStatusDataArgs
    {
        public string IPAddress;
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
    }

    public class DevExtNotifyCloseScreenDataArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }
}
