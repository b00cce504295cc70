/*
 * Groups the parts of one request. Seven are nested objects: session, application registration,
 * device information, user, authentication device, parameter list, login info and extended user
 * attributes. The rest are the strings FileName, theSignedForm and AuthenticationType, plus a
 * Stream. XmlSerialize and XmlDeserialize hand the work to DataModelsBase. Clone and Equals walk
 * all twelve fields in the same order and call each nested object's own Clone or Equals. The
 * Stream is marked XmlIgnore, and Clone shares it rather than copying it, so it exists only on
 * objects in memory.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.AnyParameterListNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
    public class ReqAuthenticate : DataModelsBase
    {
        /// <summary>
        /// Every field may be null. Clone and Equals treat null as a normal state, not an error,
        /// and a null field stays null in a copy.
        /// </summary>
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private AuthenticationDevice m_AuthenticationDevice;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Stored by reference. Clone hands the same Stream object to the copy, so reading, seeking
        /// or closing it through one instance affects the other.
        /// </summary>
        private System.IO.Stream m_FileStream;
        private AnyParameterList m_AnyParameterList;
        private LoginInfo m_LoginInfo;
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;
        private string m_AuthenticationType;

        /// <summary>
        /// Sets the nested-object fields to null; the strings and the stream keep their default of
        /// null. As a result, Equals between two freshly built instances walks twelve pairs of
        /// nulls and returns true.
        /// </summary>
        public ReqAuthenticate()
        {
            m_Session = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_AuthenticationDevice = null;
            m_AnyParameterList = null;
            m_LoginInfo = null;
            m_ExtUserAttributeInfo = null;
        }

        // Create XML Document
        public string XmlSerialize()
        {
            // Forwards to DataModelsBase.XmlSerialize and returns its string as is.
            return base.XmlSerialize();
        }


        // Parse XML Document
        public ReqAuthenticate XmlDeserialize(String s)
        {
            // Casts whatever DataModelsBase.XmlDeserialize returns. A null result passes through
            // as null. An object of another type makes the cast throw InvalidCastException.
            return (ReqAuthenticate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Builds a new instance and fills it field by field. Nested objects are copied through
        /// their own Clone, and only when set; otherwise the copy keeps the null from its
        /// constructor. Strings are assigned directly, which gives an independent value because
        /// strings are immutable.
        /// </summary>
        public ReqAuthenticate Clone()
        {
            ReqAuthenticate s = new ReqAuthenticate();

            if (m_Session != null)
            {
                // How deep each nested copy goes is decided by that type's own Clone.
                s.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                s.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                s.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                s.User = m_User.Clone();
            }
            if (m_AuthenticationDevice != null)
            {
                s.AuthenticationDevice = m_AuthenticationDevice.Clone();
            }
            s.FileName = m_FileName;
            s.theSignedForm = m_theSignedForm;
            // FileStream is the one non-string field that is copied by reference instead of
            // cloned.
            s.FileStream = m_FileStream;
            if (m_AnyParameterList != null)
            {
                s.AnyParameterList = m_AnyParameterList.Clone();
            }
            if (m_LoginInfo != null)
            {
                s.LoginInfo = m_LoginInfo.Clone();
            }
            if (m_ExtUserAttributeInfo != null)
            {
                s.ExtUserAttributeInfo = m_ExtUserAttributeInfo.Clone();
            }
            s.AuthenticationType = m_AuthenticationType;
            return s;
        }

        /// <summary>
        /// Stops at the first field that differs. For each field: both null counts as equal,
        /// exactly one null returns false, and both set delegates to the value's Equals. Example:
        /// if User is set here but null on obj, the method returns false there and never looks at
        /// FileName. A null obj returns false. This overload is chosen only when the argument's
        /// static type is ReqAuthenticate.
        /// </summary>
        public bool Equals(ReqAuthenticate obj)
        {
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null)
                    || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (m_Session != null && obj.Session != null)
                {
                    // Calls Equals on obj's member with this instance's member as the argument.
                    // Which Equals overload runs depends on the member's type.
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                    || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null)
                    || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null)
                    || (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                {
                    return false;
                }
                else if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                {
                    if (!obj.AuthenticationDevice.Equals(m_AuthenticationDevice))
                    {
                        return false;
                    }
                }
                if ((m_FileName == null && obj.FileName != null)
                    || (m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                else if (m_FileName != null && obj.FileName != null)
                {
                    // string.Equals is ordinal and case-sensitive, so "a.pdf" and "A.pdf" make the
                    // requests unequal.
                    if (!obj.FileName.Equals(m_FileName))
                    {
                        return false;
                    }
                }
                if ((m_theSignedForm == null && obj.theSignedForm != null)
                    || (m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                else if (m_theSignedForm != null && obj.theSignedForm != null)
                {
                    // The signed form text must match character for character. A single extra
                    // space or line break makes the two requests differ.
                    if (!obj.theSignedForm.Equals(m_theSignedForm))
                    {
                        return false;
                    }
                }
                if ((m_FileStream == null && obj.FileStream != null)
                    || (m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                else if (m_FileStream != null && obj.FileStream != null)
                {
                    // This uses the stream's own Equals, not a comparison of its bytes. For stream
                    // types that keep object's Equals, two streams match only when they are the
                    // same object.
                    if (!obj.FileStream.Equals(m_FileStream))
                    {
                        return false;
                    }
                }
                if ((m_AnyParameterList == null && obj.AnyParameterList != null)
                    || (m_AnyParameterList != null && obj.AnyParameterList == null))
                {
                    return false;
                }
                else if (m_AnyParameterList != null && obj.AnyParameterList != null)
                {
                    if (!obj.AnyParameterList.Equals(m_AnyParameterList))
                    {
                        return false;
                    }
                }
                if ((m_LoginInfo == null && obj.LoginInfo != null)
                    || (m_LoginInfo != null && obj.LoginInfo == null))
                {
                    return false;
                }
                else if (m_LoginInfo != null && obj.LoginInfo != null)
                {
                    if (!obj.LoginInfo.Equals(m_LoginInfo))
                    {
                        return false;
                    }
                }
                if ((m_ExtUserAttributeInfo == null && obj.ExtUserAttributeInfo != null)
                    || (m_ExtUserAttributeInfo != null && obj.ExtUserAttributeInfo == null))
                {
                    return false;
                }
                else if (m_ExtUserAttributeInfo != null && obj.ExtUserAttributeInfo != null)
                {
                    if (!obj.ExtUserAttributeInfo.Equals(m_ExtUserAttributeInfo))
                    {
                        return false;
                    }
                }
                if ((m_AuthenticationType == null && obj.AuthenticationType != null)
                    || (m_AuthenticationType != null && obj.AuthenticationType == null))
                {
                    return false;
                }
                else if (m_AuthenticationType != null && obj.AuthenticationType != null)
                {
                    if (!obj.AuthenticationType.Equals(m_AuthenticationType))
                    {
                        return false;
                    }
                }

                // Reached only after all twelve fields have matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        public Session Session
        {
            get
            {
                return (Session)m_Session;
            }
            set
            {
                m_Session = value;
            }
        }


        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return (ApplicationRegistration)m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }


        public DeviceInformation DeviceInformation
        {
            get
            {
                return (DeviceInformation)m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }


        public User User
        {
            get
            {
                return (User)m_User;
            }
            set
            {
                m_User = value;
            }
        }


        public AuthenticationDevice AuthenticationDevice
        {
            get
            {
                return (AuthenticationDevice)m_AuthenticationDevice;
            }
            set
            {
                m_AuthenticationDevice = value;
            }
        }


        public string FileName
        {
            get
            {
                return (string)m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }


        public string theSignedForm
        {
            get
            {
                return (string)m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }


        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property both when writing and when reading XML.
        /// A Stream has no text form to write.
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            get
            {
                return (System.IO.Stream)m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }


        public AnyParameterList AnyParameterList
        {
            get
            {
                return (AnyParameterList)m_AnyParameterList;
            }
            set
            {
                m_AnyParameterList = value;
            }
        }


        public LoginInfo LoginInfo
        {
            get
            {
                return (LoginInfo)m_LoginInfo;
            }
            set
            {
                m_LoginInfo = value;
            }
        }


        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            get
            {
                return (ExtUserAttributeInfo)m_ExtUserAttributeInfo;
            }
            set
            {
                m_ExtUserAttributeInfo = value;
            }
        }


        public string AuthenticationType
        {
            get
            {
                return (string)m_AuthenticationType;
            }
            set
            {
                m_AuthenticationType = value;
            }
        }


    }
}
