namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// The class of error information.
    /// </summary>
    public class StatusErrorInfo
    {
        #region local variable
        private string m_ProcessName;
        private string m_StatusID;
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS.Result m_Result;
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FaultNS.Fault m_Fault;
        #endregion

        /// <summary>
        /// The constructor.
        /// </summary>
        public StatusErrorInfo()
        {
            m_Result = null;
            m_Fault = null;
        }

        #region Method
        /// <summary>
        /// Create the clone instance.
        /// </summary>
        /// <returns>The clone instance</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo cloneStatusErrorInfo = new StatusErrorInfo();

            // Clone value type field
            cloneStatusErrorInfo.ProcessName = m_ProcessName;
            // Strings are immutable, so sharing the reference is enough to keep the clone
            // independent.
            cloneStatusErrorInfo.StatusID = m_StatusID;

            // Create deep copy because the reference type field is cloned
            if (null != m_Result)
            {
                // A null Result stays null in the clone, as the constructor left it, rather than
                // becoming an empty instance.
                cloneStatusErrorInfo.Result = m_Result.Clone();
            }
            if (null != m_Fault)
            {
                cloneStatusErrorInfo.Fault = m_Fault.Clone();
            }

            // Returns the cloned instance
            return cloneStatusErrorInfo;
        }

        /// <summary>
        /// Check whether the members of the instance are equal to the absolute value.
        /// </summary>
        /// <param name="obj">Instance of comparison object</param>
        /// <returns>True if all members are equal, false else.</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // All members are compared, and if all members are equal, it returns true
            if (null != obj)
            {
                // Null on exactly one side makes the instances unequal. Null on both sides counts
                // as equal and moves on to the next member. The same rule applies to every member
                // below.
                if (null == m_ProcessName && null != obj.ProcessName || null != m_ProcessName && null == obj.ProcessName) return false;
                if (null != m_ProcessName && null != obj.ProcessName)
                {
                    // string.Equals(string) compares ordinally, so a difference in case makes the
                    // names unequal.
                    if (!obj.ProcessName.Equals(m_ProcessName)) return false;
                }
                if (null == m_StatusID && null != obj.StatusID || null != m_StatusID && null == obj.StatusID) return false;
                if (null != m_StatusID && null != obj.StatusID)
                {
                    if (!obj.StatusID.Equals(m_StatusID)) return false;
                }

                if (null == m_Result && null != obj.Result || null != m_Result && null == obj.Result) return false;
                if (null != m_Result && null != obj.Result)
                {
                    if (!obj.Result.Equals(m_Result)) return false;
                }

                if (null == m_Fault && null != obj.Fault || null != m_Fault && null == obj.Fault) return false;
                if (null != m_Fault && null != obj.Fault)
                {
                    if (!obj.Fault.Equals(m_Fault)) return false;
                }

                // This is a separate overload, not an override of object.Equals, and GetHashCode
                // is untouched. Collections and calls through an object reference still compare by
                // reference.
                return true;
            }
            else
            {
                // A null argument is always unequal, even to an instance whose members are all
                // null.
                return false;
            }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// The process name.
        /// </summary>
        public string ProcessName
        {
            get
            {
                return m_ProcessName;
            }
            set
            {
                m_ProcessName = value;
            }
        }

        /// <summary>
        /// The status ID.
        /// </summary>
        public string StatusID
        {
            get
            {
                return m_StatusID;
            }
            set
            {
                m_StatusID = value;
            }
        }

        /// <summary>
        /// The result.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS.Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// The fault.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FaultNS.Fault Fault
        {
            get
            {
                return m_Fault;
            }
            set
            {
                m_Fault = value;
            }
        }

        #endregion

    }
}
