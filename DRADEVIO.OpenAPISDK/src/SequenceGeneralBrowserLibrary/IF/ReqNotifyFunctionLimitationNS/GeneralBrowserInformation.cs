/*
 * Groups two optional parts and gives them a copy operation and a structural comparison. A null
 * field marks a part as absent. Clone copies only the present parts through their own Clone, and
 * Equals requires each part to be present on both sides or on neither before comparing the two
 * parts with that part type's Equals. Both parts are compared in declaration order, and the method
 * returns at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// GeneralBrowserInformation
    /// </summary>
    public class GeneralBrowserInformation
    {
        /// <summary>
        /// Either field may be null independently; every method in the class accepts that and
        /// treats null as "not present".
        /// </summary>
        private PullPrintUseGeneralBrowser m_PullPrintUseGeneralBrowser;
        private ScanUseGeneralBrowser m_ScanUseGeneralBrowser;
        /// <summary>
        /// A new instance has both parts null and compares equal to any other instance with both
        /// parts null.
        /// </summary>
        public GeneralBrowserInformation()
        {
            this.m_PullPrintUseGeneralBrowser = null;
            this.m_ScanUseGeneralBrowser = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public GeneralBrowserInformation Clone()
        {
            GeneralBrowserInformation objGeneralBrowserInformation = new GeneralBrowserInformation();
            // The result of the part's own Clone is assigned instead of this instance's reference;
            // how deep that copy goes is decided by the part type. A null part is skipped, so the
            // copy keeps it null.
            if (null != this.m_PullPrintUseGeneralBrowser) { objGeneralBrowserInformation.PullPrintUseGeneralBrowser = this.m_PullPrintUseGeneralBrowser.Clone(); }
            if (null != this.m_ScanUseGeneralBrowser) { objGeneralBrowserInformation.ScanUseGeneralBrowser = this.m_ScanUseGeneralBrowser.Clone(); }
            return objGeneralBrowserInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objGeneralBrowserInformation"></param>
        /// <returns></returns>
        public bool Equals(GeneralBrowserInformation objGeneralBrowserInformation)
        {
            // A null argument gives false. For each part, presence is checked first: for example,
            // this part set and the other null makes the second clause true and returns false.
            // Both null skips the part entirely, and both set calls the other side's Equals with
            // this side's part.
            if (null != objGeneralBrowserInformation)
            {
                if (null == this.m_PullPrintUseGeneralBrowser && null != objGeneralBrowserInformation.PullPrintUseGeneralBrowser || null != this.m_PullPrintUseGeneralBrowser && null == objGeneralBrowserInformation.PullPrintUseGeneralBrowser) { return false; }
                else if (null != this.m_PullPrintUseGeneralBrowser && null != objGeneralBrowserInformation.PullPrintUseGeneralBrowser)
                {
                    if (false == objGeneralBrowserInformation.PullPrintUseGeneralBrowser.Equals(this.m_PullPrintUseGeneralBrowser)) { return false; }
                }
                if (null == this.m_ScanUseGeneralBrowser && null != objGeneralBrowserInformation.ScanUseGeneralBrowser || null != this.m_ScanUseGeneralBrowser && null == objGeneralBrowserInformation.ScanUseGeneralBrowser) { return false; }
                else if (null != this.m_ScanUseGeneralBrowser && null != objGeneralBrowserInformation.ScanUseGeneralBrowser)
                {
                    if (false == objGeneralBrowserInformation.ScanUseGeneralBrowser.Equals(this.m_ScanUseGeneralBrowser)) { return false; }
                }
                // Reached only when both parts are absent on both sides or compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// PullPrintUseGeneralBrowser
        /// </summary>
        public PullPrintUseGeneralBrowser PullPrintUseGeneralBrowser
        {
            get
            {
                return this.m_PullPrintUseGeneralBrowser;
            }
            set
            {
                // Stores the caller's reference without copying it, so changes made through that
                // reference show up here. Clone gives a detached copy.
                this.m_PullPrintUseGeneralBrowser = value;
            }
        }

        /// <summary>
        /// ScanUseGeneralBrowser
        /// </summary>
        public ScanUseGeneralBrowser ScanUseGeneralBrowser
        {
            get
            {
                return this.m_ScanUseGeneralBrowser;
            }
            set
            {
                this.m_ScanUseGeneralBrowser = value;
            }
        }
    }
}
