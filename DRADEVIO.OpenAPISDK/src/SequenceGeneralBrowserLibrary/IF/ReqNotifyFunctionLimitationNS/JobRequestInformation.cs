/*
 * Holds two optional job descriptions and gives them a copy operation and a structural comparison.
 * A null field means the description is absent. Clone fills a new instance with each present
 * description's own Clone result. Equals checks the two descriptions in declaration order: each
 * must be present on both sides or on neither, and present pairs must compare equal through that
 * type's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// JobRequestInformation
    /// </summary>
    public class JobRequestInformation
    {
        /// <summary>
        /// Neither field is required; the two may be set together, singly or not at all, and every
        /// method here handles each combination.
        /// </summary>
        private ScanJobInformation m_ScanJobInformation;
        private PullPrintJobInformation m_PullPrintJobInformation;

        public JobRequestInformation()
        {
            this.m_ScanJobInformation = null;
            this.m_PullPrintJobInformation = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public JobRequestInformation Clone()
        {
            JobRequestInformation objJobRequestInformation = new JobRequestInformation();
            // A missing description is skipped, so the copy keeps it null. A present one is
            // replaced by whatever its own Clone returns, not by this instance's reference.
            if (null != this.m_ScanJobInformation) { objJobRequestInformation.ScanJobInformation = this.m_ScanJobInformation.Clone(); }
            if (null != this.m_PullPrintJobInformation) { objJobRequestInformation.PullPrintJobInformation = this.m_PullPrintJobInformation.Clone(); }
            return objJobRequestInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objJobRequestInformation"></param>
        /// <returns></returns>
        public bool Equals(JobRequestInformation objJobRequestInformation)
        {
            // A null argument returns false. For example, a scan description set here but null on
            // the other side makes the second clause true and returns false before the pull-print
            // description is looked at.
            if (null != objJobRequestInformation)
            {
                if (null == this.m_ScanJobInformation && null != objJobRequestInformation.ScanJobInformation || null != this.m_ScanJobInformation && null == objJobRequestInformation.ScanJobInformation) { return false; }
                else if (null != this.m_ScanJobInformation && null != objJobRequestInformation.ScanJobInformation)
                {
                    // With both sides present, the other side's object decides equality, with this
                    // side's object passed as the argument.
                    if (false == objJobRequestInformation.ScanJobInformation.Equals(this.m_ScanJobInformation)) { return false; }
                }
                if (null == this.m_PullPrintJobInformation && null != objJobRequestInformation.PullPrintJobInformation || null != this.m_PullPrintJobInformation && null == objJobRequestInformation.PullPrintJobInformation) { return false; }
                else if (null != this.m_PullPrintJobInformation && null != objJobRequestInformation.PullPrintJobInformation)
                {
                    if (false == objJobRequestInformation.PullPrintJobInformation.Equals(this.m_PullPrintJobInformation)) { return false; }
                }
                // Reached only when both descriptions are absent on both sides or compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ScanJobInformation
        /// </summary>
        public ScanJobInformation ScanJobInformation
        {
            get
            {
                return this.m_ScanJobInformation;
            }
            set
            {
                // Stores the caller's reference as is, so the caller and this instance share one
                // object until one of them is reassigned.
                this.m_ScanJobInformation = value;
            }
        }

        /// <summary>
        /// PullPrintJobInformation
        /// </summary>
        public PullPrintJobInformation PullPrintJobInformation
        {
            get
            {
                return this.m_PullPrintJobInformation;
            }
            set
            {
                this.m_PullPrintJobInformation = value;
            }
        }
    }
}
