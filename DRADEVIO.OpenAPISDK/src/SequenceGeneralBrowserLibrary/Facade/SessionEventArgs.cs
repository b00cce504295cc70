/*
 * Event data for messages a device starts about a session or a job. Each constructor passes the
 * sender's IP and MAC address, function version and application settings to
 * GeneralBrowserDeviceRequestEventArgs, then wraps the incoming message object in a facade type
 * that is exposed read-only. SessionBegin and ApplicationAuthenticate also build an empty response
 * at construction, which the handler fills in through Response. The other four classes carry only
 * a Report. The three job-status classes are built the same way from the same message type and
 * differ only in their own type, which is what lets a subscriber tell Box, Scan and Print jobs
 * apart.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>A printer opens a session: the handler accepts it or not through Response.</summary>
    public class SessionBeginEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        /// <summary>
        /// Set only in the constructor, so every read of Request during one event returns the same
        /// wrapper.
        /// </summary>
        private SessionBeginRequest m_Request;
        /// <summary>
        /// Created empty before any handler runs. Response hands out this one instance, so whatever
        /// a handler sets on it stays on the event object.
        /// </summary>
        private SessionBeginResponse m_Response;

        public SessionBeginEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqConnectNS.ReqConnect request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Both objects are built here rather than on first access, so Request and Response
            // never return null.
            m_Request = new SessionBeginRequest(request);
            m_Response = new SessionBeginResponse();
        }

        public SessionBeginRequest Request
        {
            get { return this.m_Request; }
        }

        public SessionBeginResponse Response
        {
            get { return this.m_Response; }
        }
    }

    /// <summary>A printer asks the application to authenticate the user of a session.</summary>
    public class ApplicationAuthenticateEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private ApplicationAuthenticateRequest m_Request;
        private ApplicationAuthenticateResponse m_Response;

        public ApplicationAuthenticateEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqAuthenticateNS.ReqAuthenticate request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ApplicationAuthenticateRequest(request);
            // Same order as SessionBeginEventArgs: wrap the message first, then create the
            // response a handler fills in.
            m_Response = new ApplicationAuthenticateResponse();
        }

        public ApplicationAuthenticateRequest Request
        {
            get { return this.m_Request; }
        }

        public ApplicationAuthenticateResponse Response
        {
            get { return this.m_Response; }
        }
    }

    /// <summary>A printer reports the end of a session.</summary>
    public class SessionEndEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private SessionEndReport m_Report;

        public SessionEndEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptDisconnectNS.RptDisconnect report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // No response object is made here, unlike SessionBegin and ApplicationAuthenticate, so
            // a handler of this event has only Report to read.
            m_Report = new SessionEndReport(report);
        }

        public SessionEndReport Report
        {
            get { return this.m_Report; }
        }
    }

    /// <summary>A printer reports the status of a Box job.</summary>
    public class BoxJobStatusNotifyEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private JobStatusNotifyReport m_Report;

        public BoxJobStatusNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptJobStatusNS.RptJobStatus report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // All three job-status events wrap the message in JobStatusNotifyReport in the same
            // way, and the report type is shared, so only the event class says whether the job is
            // a Box, Scan or Print job.
            m_Report = new JobStatusNotifyReport(report);
        }

        public JobStatusNotifyReport Report
        {
            get { return this.m_Report; }
        }
    }

    /// <summary>A printer reports the status of a Scan job.</summary>
    public class ScanJobStatusNotifyEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private JobStatusNotifyReport m_Report;

        public ScanJobStatusNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptJobStatusNS.RptJobStatus report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Report = new JobStatusNotifyReport(report);
        }

        public JobStatusNotifyReport Report
        {
            get { return this.m_Report; }
        }
    }

    /// <summary>A printer reports the status of a Print job.</summary>
    public class PrintJobStatusNotifyEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private JobStatusNotifyReport m_Report;

        public PrintJobStatusNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptJobStatusNS.RptJobStatus report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Report = new JobStatusNotifyReport(report);
        }

        public JobStatusNotifyReport Report
        {
            get { return this.m_Report; }
        }
    }
}
