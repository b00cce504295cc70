/*
 * Wraps a job status report from a printer. The constructor copies the device ID, session ID,
 * application node, job type, job ID and status out of the nested RptJobStatus, skipping any level
 * that is null, and keeps the original as BaseObject. ToRptJobStatus builds a fresh RptJobStatus
 * from the copied fields and creates every nested object. Levels that were absent in the source
 * therefore come back as objects holding null values. BaseObject can be replaced without touching
 * the copied fields, and ToRptJobStatus ignores it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// A printer reports the status of a job (DevRptExtJobStatus): the session, the job and its status. The server
    /// hands the report back to the message layer as the handler left it (BaseObject), or rebuilt from these fields.
    /// </summary>
    public class JobStatusNotifyReport : GeneralBrowserDevReport
    {
        private RptJobStatus m_BaseObject;

        public JobStatusNotifyReport(RptJobStatus source)
        {
            // The message name is set before the null check, but a null source still throws and no
            // object results.
            this.m_MessageName = "DevRptExtJobStatus";
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.DeviceInformation != null)
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.Session != null)
                this.SessionID = source.Session.ID;
            if (source.ApplicationRegistration != null)
                this.m_MfpNode = source.ApplicationRegistration.Node;
            // JobType is read even when BasicInformation or Configuration is missing, in which
            // case JobID or Status stays null.
            if (source.JobInformation != null)
            {
                this.JobType = source.JobInformation.JobType;
                if (source.JobInformation.BasicInformation != null)
                    this.JobID = source.JobInformation.BasicInformation.JobID;
                if (source.JobInformation.Configuration != null)
                    this.Status = source.JobInformation.Configuration.Status;
            }
        }

        public string SessionID { get; private set; }

        public string JobType { get; private set; }

        public string JobID { get; private set; }

        public string Status { get; private set; }

        /// <summary>
        /// Example: a source with no JobInformation gives a report whose JobInformation exists but
        /// has JobType, JobID and Status all null.
        /// </summary>
        public RptJobStatus ToRptJobStatus()
        {
            RptJobStatus report = new RptJobStatus();
            report.Session = new IF.Common.SessionNS.Session();
            report.Session.ID = this.SessionID;
            report.ApplicationRegistration = new ApplicationRegistration();
            report.ApplicationRegistration.Node = this.m_MfpNode;
            report.DeviceInformation = new DeviceInformation();
            report.DeviceInformation.DeviceID = this.m_MacAddress;
            report.JobInformation = new JobInformation();
            report.JobInformation.JobType = this.JobType;
            report.JobInformation.BasicInformation = new BasicInformation();
            report.JobInformation.BasicInformation.JobID = this.JobID;
            report.JobInformation.Configuration = new IF.RptJobStatusNS.Configuration();
            report.JobInformation.Configuration.Status = this.Status;
            return report;
        }

        /// <summary>
        /// Setting this does not refresh SessionID, JobType, JobID or Status.
        /// </summary>
        public RptJobStatus BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
