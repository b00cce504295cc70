/*
 * Holds six optional parts of a screen-change request and gives the group a copy operation and a
 * structural comparison. Each part lives in a private field behind a plain get/set property, and a
 * null field means that part is absent. Clone builds a fresh instance and fills in only the
 * non-null parts, using each part's own Clone. Equals walks the same six parts in declaration
 * order, requires each to be present on both sides or on neither, and stops at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ChangeScreenRequestInformation
    /// </summary>
    public class ChangeScreenRequestInformation
    {
        /// <summary>
        /// The six fields are independent of each other. No code here requires any of them to be
        /// set, and every method treats null as a valid "not present" state rather than an error.
        /// </summary>
        private BrowserReloadInformation m_BrowserReloadInformation;
        private JobListInformation m_JobListInformation;
        private PrintSettingInformation m_PrintSettingInformation;
        private ScanSettingInformation m_ScanSettingInformation;
        private BoxSettingInformation m_BoxSettingInformation;
        private OptionalMessageInformation m_OptionalMessageInformation;
        /// <summary>
        /// Starts every part at null, so a freshly constructed request compares equal to any other
        /// instance whose six parts are also all null.
        /// </summary>
        public ChangeScreenRequestInformation()
        {
            this.m_BrowserReloadInformation = null;
            this.m_JobListInformation = null;
            this.m_PrintSettingInformation = null;
            this.m_ScanSettingInformation = null;
            this.m_BoxSettingInformation = null;
            this.m_OptionalMessageInformation = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ChangeScreenRequestInformation Clone()
        {
            // The copy starts empty and is filled through the public setters. A part that is null
            // here is simply skipped, so Clone never calls Clone on a missing part and that part
            // stays null in the copy.
            ChangeScreenRequestInformation objChangeScreenRequestInformation = new ChangeScreenRequestInformation();
            // Assigns what the part's own Clone returns instead of sharing this instance's
            // reference. How deep that copy goes depends on the part type's Clone.
            if (null != this.m_BrowserReloadInformation) { objChangeScreenRequestInformation.BrowserReloadInformation = this.m_BrowserReloadInformation.Clone(); }
            // JobListInformation.Clone copies its Enable string into a new object, so the copy's
            // jobs list part is a separate instance with the same Enable value.
            if (null != this.m_JobListInformation) { objChangeScreenRequestInformation.JobListInformation = this.m_JobListInformation.Clone(); }
            if (null != this.m_PrintSettingInformation) { objChangeScreenRequestInformation.PrintSettingInformation = this.m_PrintSettingInformation.Clone(); }
            if (null != this.m_ScanSettingInformation) { objChangeScreenRequestInformation.ScanSettingInformation = this.m_ScanSettingInformation.Clone(); }
            if (null != this.m_BoxSettingInformation) { objChangeScreenRequestInformation.BoxSettingInformation = this.m_BoxSettingInformation.Clone(); }
            if (null != this.m_OptionalMessageInformation) { objChangeScreenRequestInformation.OptionalMessageInformation = this.m_OptionalMessageInformation.Clone(); }
            return objChangeScreenRequestInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objChangeScreenRequestInformation"></param>
        /// <returns></returns>
        public bool Equals(ChangeScreenRequestInformation objChangeScreenRequestInformation)
        {
            // A null argument gives false rather than an exception. Parts are compared in
            // declaration order, and the method returns at the first difference without examining
            // the later parts.
            if (null != objChangeScreenRequestInformation)
            {
                // Presence must match first: if exactly one side holds the part, the objects
                // differ. For example, if this side is null and the other side is set, the first
                // clause is true and the method returns false. If both are null, both branches are
                // skipped and the check moves on to the next part.
                if (null == this.m_BrowserReloadInformation && null != objChangeScreenRequestInformation.BrowserReloadInformation || null != this.m_BrowserReloadInformation && null == objChangeScreenRequestInformation.BrowserReloadInformation) { return false; }
                else if (null != this.m_BrowserReloadInformation && null != objChangeScreenRequestInformation.BrowserReloadInformation)
                {
                    // When both sides hold the part, the comparison is delegated to the other
                    // side's Equals, with this side's part as the argument, so the result follows
                    // that type's Equals.
                    if (false == objChangeScreenRequestInformation.BrowserReloadInformation.Equals(this.m_BrowserReloadInformation)) { return false; }
                }
                if (null == this.m_JobListInformation && null != objChangeScreenRequestInformation.JobListInformation || null != this.m_JobListInformation && null == objChangeScreenRequestInformation.JobListInformation) { return false; }
                else if (null != this.m_JobListInformation && null != objChangeScreenRequestInformation.JobListInformation)
                {
                    // JobListInformation.Equals compares the Enable strings, so the jobs list
                    // parts match only when both Enable values are null or both hold the same
                    // characters.
                    if (false == objChangeScreenRequestInformation.JobListInformation.Equals(this.m_JobListInformation)) { return false; }
                }
                if (null == this.m_PrintSettingInformation && null != objChangeScreenRequestInformation.PrintSettingInformation || null != this.m_PrintSettingInformation && null == objChangeScreenRequestInformation.PrintSettingInformation) { return false; }
                else if (null != this.m_PrintSettingInformation && null != objChangeScreenRequestInformation.PrintSettingInformation)
                {
                    if (false == objChangeScreenRequestInformation.PrintSettingInformation.Equals(this.m_PrintSettingInformation)) { return false; }
                }
                if (null == this.m_ScanSettingInformation && null != objChangeScreenRequestInformation.ScanSettingInformation || null != this.m_ScanSettingInformation && null == objChangeScreenRequestInformation.ScanSettingInformation) { return false; }
                else if (null != this.m_ScanSettingInformation && null != objChangeScreenRequestInformation.ScanSettingInformation)
                {
                    if (false == objChangeScreenRequestInformation.ScanSettingInformation.Equals(this.m_ScanSettingInformation)) { return false; }
                }
                if (null == this.m_BoxSettingInformation && null != objChangeScreenRequestInformation.BoxSettingInformation || null != this.m_BoxSettingInformation && null == objChangeScreenRequestInformation.BoxSettingInformation) { return false; }
                else if (null != this.m_BoxSettingInformation && null != objChangeScreenRequestInformation.BoxSettingInformation)
                {
                    if (false == objChangeScreenRequestInformation.BoxSettingInformation.Equals(this.m_BoxSettingInformation)) { return false; }
                }
                if (null == this.m_OptionalMessageInformation && null != objChangeScreenRequestInformation.OptionalMessageInformation || null != this.m_OptionalMessageInformation && null == objChangeScreenRequestInformation.OptionalMessageInformation) { return false; }
                else if (null != this.m_OptionalMessageInformation && null != objChangeScreenRequestInformation.OptionalMessageInformation)
                {
                    if (false == objChangeScreenRequestInformation.OptionalMessageInformation.Equals(this.m_OptionalMessageInformation)) { return false; }
                }
                // Reached only when each of the six parts is either absent on both sides or
                // compares equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// BrowserReloadInformation
        /// </summary>
        public BrowserReloadInformation BrowserReloadInformation
        {
            get
            {
                // Returns the stored reference itself, so any change made through the returned
                // object alters this request and anything that shares the same object.
                return this.m_BrowserReloadInformation;
            }
            set
            {
                // Stores the caller's reference without copying it, so the caller and this request
                // share one object. Use Clone for a detached copy.
                this.m_BrowserReloadInformation = value;
            }
        }

        /// <summary>
        /// JobListInformation
        /// </summary>
        public JobListInformation JobListInformation
        {
            get
            {
                return this.m_JobListInformation;
            }
            set
            {
                // Assigning null removes the jobs list part; Clone then leaves that part out and
                // Equals treats it as absent.
                this.m_JobListInformation = value;
            }
        }

        /// <summary>
        /// PrintSettingInformation
        /// </summary>
        public PrintSettingInformation PrintSettingInformation
        {
            get
            {
                return this.m_PrintSettingInformation;
            }
            set
            {
                this.m_PrintSettingInformation = value;
            }
        }

        /// <summary>
        /// ScanSettingInformation
        /// </summary>
        public ScanSettingInformation ScanSettingInformation
        {
            get
            {
                return this.m_ScanSettingInformation;
            }
            set
            {
                this.m_ScanSettingInformation = value;
            }
        }

        /// <summary>
        /// BoxSettingInformation
        /// </summary>
        public BoxSettingInformation BoxSettingInformation
        {
            get
            {
                return this.m_BoxSettingInformation;
            }
            set
            {
                this.m_BoxSettingInformation = value;
            }
        }

        /// <summary>
        /// OptionalMessageInformation
        /// </summary>
        public OptionalMessageInformation OptionalMessageInformation
        {
            get
            {
                return this.m_OptionalMessageInformation;
            }
            set
            {
                this.m_OptionalMessageInformation = value;
            }
        }
    }
}
