using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// The method class of status information.
    /// </summary>
    public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase 
    {
        #region local variable
        private string m_TotalStatus;
        private ErrorInfoList m_ErrorInfoList;
        #endregion

        /// <summary>
        /// The constructor.
        /// </summary>
        public StatusInfo()
        {
            // Null here is distinct from an empty list. Equals treats null against any non-null
            // list, even an empty one, as unequal.
            m_ErrorInfoList = null;
        }

        #region Method
        /// <summary>
        /// Serialize the instance.
        /// </summary>
        /// <returns>Character string of the serialized instance</returns>
        public string XmlSerialize()
        {

            // This has no override keyword, so it hides the base method rather than overriding it.
            // A call through a DataModelsBase reference runs the base method directly. That gives
            // the same result, since this only forwards.
            return base.XmlSerialize();

        }

        /// <summary>
        /// Deserialize the status information.
        /// </summary>
        /// <param name="s">Character string of the serialized instance</param>
        /// <returns>Instance information</returns>
        public StatusInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns anything other than a
            // StatusInfo. A null from the base passes through as null.
            return (StatusInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Create the clone instance.
        /// </summary>
        /// <returns>The clone instance</returns>
        public StatusInfo Clone()
        {
            StatusInfo cloneStatusInfo = new StatusInfo();

            // Clone value type field
            cloneStatusInfo.TotalStatus = m_TotalStatus;

            // Create deep copy because the reference type field is cloned
            if (null != m_ErrorInfoList)
            {
                // How deep this copy goes is decided by ErrorInfoList.Clone.
                cloneStatusInfo.ErrorInfoList = m_ErrorInfoList.Clone();
            }

            // Returns the cloned instance
            return cloneStatusInfo;
        }

        /// <summary>
        /// Check whether the members of the instance are equal to the absolute value.
        /// </summary>
        /// <param name="obj">Instance of comparison object</param>
        /// <returns>True if all members are equal, false else</returns>
        public bool Equals(StatusInfo obj)
        {
            // All members are compared, and if all members are equal, it returns true
            if (null != obj)
            {
                // One-sided null is unequal and both null is equal, as in StatusErrorInfo.Equals.
                if (null == m_TotalStatus && null != obj.TotalStatus || null != m_TotalStatus && null == obj.TotalStatus) return false;
                if (null != m_TotalStatus && null != obj.TotalStatus)
                {
                    if (!obj.TotalStatus.Equals(m_TotalStatus)) return false;
                }

                if (null == m_ErrorInfoList && null != obj.ErrorInfoList || null != m_ErrorInfoList && null == obj.ErrorInfoList) return false;
                if (null != m_ErrorInfoList && null != obj.ErrorInfoList)
                {
                    if (!obj.ErrorInfoList.Equals(m_ErrorInfoList)) return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// The total status.
        /// </summary>
        public string TotalStatus
        {
            get
            {
                return m_TotalStatus;
            }
            set
            {
                m_TotalStatus = value;
            }
        }

        /// <summary>
        /// The error information list.
        /// </summary>
        public ErrorInfoList ErrorInfoList
        {
            get
            {
                return m_ErrorInfoList;
            }
            set
            {
                m_ErrorInfoList = value;
            }
        }
        #endregion

    }
}
