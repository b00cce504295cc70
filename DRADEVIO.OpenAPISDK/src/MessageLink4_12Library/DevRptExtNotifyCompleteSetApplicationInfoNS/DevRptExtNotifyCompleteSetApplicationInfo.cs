using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    /// <summary>
    /// A registration entry holding a single Node string. It carries no XML attributes of its own.
    /// </summary>
    public class ApplicationRegistration
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            // Strings are immutable, so sharing the reference gives a full copy.
            obj.Node = m_Node;
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A null Node equals only another null Node.
            if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
            {
                return false;
            }
            if (m_Node != null && obj.Node != null)
            {
                // string.Equals is ordinal and case-sensitive, so "a" and "A" differ.
                if (!obj.Node.Equals(m_Node))
                {
                    return false;
                }
            }


            return true;
        }

        private string m_Node;
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }

    /// <summary>
    /// Device details holding a single DeviceID string.
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation obj = new DeviceInformation();
            // Sharing the immutable string is enough for an independent copy.
            obj.DeviceID = m_DeviceID;
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A null DeviceID equals only another null DeviceID.
            if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
            {
                return false;
            }
            if (m_DeviceID != null && obj.DeviceID != null)
            {
                // Ordinal and case-sensitive comparison.
                if (!obj.DeviceID.Equals(m_DeviceID))
                {
                    return false;
                }
            }


            return true;
        }

        private string m_DeviceID;
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }

    /// <summary>
    /// <para>Application information registration complete report transaction</para> 
    /// </summary>
    public class DevRptExtNotifyCompleteSetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DevRptExtNotifyCompleteSetApplicationInfo()
        {
            // Every child starts out null. Callers must null-check FunctionVersion,
            // ApplicationRegistration and DeviceInformation before using them.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
        }

        /// <summary>
        /// <para>Acquires a character string that serialized the instance</para>
        /// <para>Output by an XML format</para>
        /// </summary>
        /// <returns>Character string</returns>
        public string XmlSerialize()
        {
            // This hides the base method rather than overriding it. It only exposes the base XML
            // output under this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>Generates an instance from a serialized character string</para>
        /// <para>Input by an XML format only</para>
        /// </summary>
        /// <param name="s">Character string</param>
        /// <returns>DevRptExtNotifyCompleteSetApplicationInfo instance</returns>
        public DevRptExtNotifyCompleteSetApplicationInfo XmlDeserialize(string s)
        {
            // The cast throws if the XML yields a different type. A null result passes through
            // unchanged.
            return (DevRptExtNotifyCompleteSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public DevRptExtNotifyCompleteSetApplicationInfo Clone()
        {
            // Object children are cloned one by one, and a null child stays null in the copy.
            DevRptExtNotifyCompleteSetApplicationInfo obj = new DevRptExtNotifyCompleteSetApplicationInfo();
            if (m_FunctionVersion != null)
            {
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            // GetStateInfo is a string, so assigning it directly is a complete copy.
            obj.GetStateInfo = m_GetStateInfo;
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(DevRptExtNotifyCompleteSetApplicationInfo obj)
        {
            // A null argument is never equal. Reference equality with this instance is not
            // short-circuited.
            if (obj == null)
            {
                return false;
            }
            // Each field is checked in turn, and the method returns false at the first mismatch.
            // Null matches only null.
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
            {
                return false;
            }
            if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
            }
            if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
            {
                return false;
            }
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                // Equality is delegated to ApplicationRegistration.Equals, which compares Node.
                if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
            }
            if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null))
            {
                return false;
            }
            if (m_DeviceInformation != null && obj.DeviceInformation != null)
            {
                // Equality is delegated to DeviceInformation.Equals, which compares DeviceID.
                if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                {
                    return false;
                }
            }
            if ((m_GetStateInfo == null && obj.GetStateInfo != null) || (m_GetStateInfo != null && obj.GetStateInfo == null))
            {
                return false;
            }
            if (m_GetStateInfo != null && obj.GetStateInfo != null)
            {
                // GetStateInfo is compared ordinally and case-sensitively.
                if (!obj.GetStateInfo.Equals(m_GetStateInfo))
                {
                    return false;
                }
            }


            // All four members matched, or were null on both sides.
            return true;
        }

        private FunctionVersion m_FunctionVersion;
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        private ApplicationRegistration m_ApplicationRegistration;
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        private DeviceInformation m_DeviceInformation;
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        private string m_GetStateInfo;
        public string GetStateInfo
        {
            get { return m_GetStateInfo; }
            set { m_GetStateInfo = value; }
        }
    }
}
