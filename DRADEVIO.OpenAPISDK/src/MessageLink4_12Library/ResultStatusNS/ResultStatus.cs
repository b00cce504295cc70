using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.ResultStatusNS
{
    /// <summary>
    /// An error entry with a Code and a Description. Its Equals matches null only with null,
    /// like the other types' equality checks here.
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public ErrorInfo Clone()
        {
            ErrorInfo obj = new ErrorInfo();
            // Both members are strings, so copying the references yields an independent copy.
            obj.Code = m_Code;
            obj.Description = m_Description;
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(ErrorInfo obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Each member is compared on both sides; null matches only null, so the result is
            // symmetric.
            if (obj.Code != null || m_Code != null)
            {
                // If obj.Code is set and this Code is null, Equals returns false.
                if (!string.Equals(obj.Code, m_Code))
                {
                    return false;
                }
            }
            if (obj.Description != null || m_Description != null)
            {
                if (!string.Equals(obj.Description, m_Description))
                {
                    return false;
                }
            }


            return true;
        }

        private string m_Code;
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        private string m_Description;
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

    }

    /// <summary>
    /// <para>Result status information element</para>
    /// </summary>
    public class ResultStatus : DataModelsBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ResultStatus()
        {
            // ErrorInfo starts as null. It is copied and compared only when present.
            m_ErrorInfo = null;
        }

        /// <summary>
        /// <para>Acquires a character string that serialized the instance</para>
        /// <para>Output by an XML format</para>
        /// </summary>
        /// <returns>Character string</returns>
        public string XmlSerialize()
        {
            // This hides the base method and forwards to the shared XML serializer.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>Generates an instance from a serialized character string</para>
        /// <para>Input by an XML format only</para>
        /// </summary>
        /// <param name="s">Character string</param>
        /// <returns>ResultStatus instance</returns>
        public ResultStatus XmlDeserialize(string s)
        {
            // The cast throws if the deserialized object is of another type.
            return (ResultStatus)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public ResultStatus Clone()
        {
            ResultStatus obj = new ResultStatus();
            // ResultStatusInfo and DriverJobID are strings, so they are shared rather than cloned.
            obj.ResultStatusInfo = m_ResultStatusInfo;
            obj.DriverJobID = m_DriverJobID;
            if (m_ErrorInfo != null)
            {
                // ErrorInfo is cloned so the copy does not alias this instance's error entry.
                obj.ErrorInfo = m_ErrorInfo.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(ResultStatus obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Null matches only null for each member, in the order ResultStatusInfo, DriverJobID,
            // ErrorInfo.
            if ((m_ResultStatusInfo == null && obj.ResultStatusInfo != null) || (m_ResultStatusInfo != null && obj.ResultStatusInfo == null))
            {
                return false;
            }
            if (m_ResultStatusInfo != null && obj.ResultStatusInfo != null)
            {
                if (!obj.ResultStatusInfo.Equals(m_ResultStatusInfo))
                {
                    return false;
                }
            }
            if ((m_DriverJobID == null && obj.DriverJobID != null) || (m_DriverJobID != null && obj.DriverJobID == null))
            {
                return false;
            }
            if (m_DriverJobID != null && obj.DriverJobID != null)
            {
                if (!obj.DriverJobID.Equals(m_DriverJobID))
                {
                    return false;
                }
            }
            if ((m_ErrorInfo == null && obj.ErrorInfo != null) || (m_ErrorInfo != null && obj.ErrorInfo == null))
            {
                return false;
            }
            if (m_ErrorInfo != null && obj.ErrorInfo != null)
            {
                // This delegates to ErrorInfo.Equals with this instance's ErrorInfo as the
                // argument. Null members in it match only null.
                if (!obj.ErrorInfo.Equals(m_ErrorInfo))
                {
                    return false;
                }
            }
            return true;
        }

        private string m_ResultStatusInfo;
        public string ResultStatusInfo
        {
            get { return m_ResultStatusInfo; }
            set { m_ResultStatusInfo = value; }
        }

        private string m_DriverJobID;
        public string DriverJobID
        {
            get { return m_DriverJobID; }
            set { m_DriverJobID = value; }
        }

        private ErrorInfo m_ErrorInfo;
        public ErrorInfo ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
    }
}
