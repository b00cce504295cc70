/*
 * Holds the fields of one request message, lets a caller turn it into XML text and back through
 * DataModelsBase, and supports copying and comparing it. A sender fills the object through its
 * properties and calls XmlSerialize. A receiver calls XmlDeserialize on any instance and must keep
 * the object that call returns. Clone copies each nested part through that part's own Clone and
 * shares the strings and the stream. Equals walks every field in declaration order with one null
 * rule. FileStream is marked XmlIgnore, so XmlSerializer neither writes nor reads it.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    /// <summary>問合せ開始要求(デバイスからサーバーへ)データクラス</summary>
    public class DevReqExtNotifyGetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Each of the five nested parts below starts null and may stay null. Clone and Equals both
        /// treat null as a legal value rather than an error.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Common.SessionNS.Session m_Session;
        private User m_User;
        /// <summary>
        /// The three strings are shared with a clone rather than duplicated; .NET strings are
        /// immutable, so the shared values cannot change under either object.
        /// </summary>
        private String m_GetStateInfo;
        private String m_FileName;
        private String m_theSignedForm;
        /// <summary>
        /// No member of this class opens, rewinds or disposes this stream, so whoever assigns it
        /// keeps responsibility for its lifetime.
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>Default Contructor</summary>
        public DevReqExtNotifyGetApplicationInfo()
            : base()
        {
            // The strings and the stream are left at their default null, so a fresh instance has
            // every field null, and two fresh instances compare equal under Equals.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
        }

        /// <summary>データクラスをXml文字列化</summary>
        /// <returns>Xml文字列</returns>
        public String XmlSerialize()
        {
            // Forwards to DataModelsBase and returns its string unchanged; this type adds no
            // handling of its own before or after.
            return base.XmlSerialize();
        }

        /// <summary>XMlデータを受け取りデータクラス生成</summary>
        /// <param name="s">DevReqExtNotifyGetApplicationInfo Xml文字列</param>
        /// <returns>指定したXml文字列から復元したDevReqExtNotifyGetApplicationInfoDataModel</returns>
        public DevReqExtNotifyGetApplicationInfo XmlDeserialize(String s)
        {
            // The base result is cast to this type: a null result stays null, and an object of
            // another type makes the cast throw InvalidCastException. Use the returned object, not
            // the instance the method was called on.
            return (DevReqExtNotifyGetApplicationInfo) base.XmlDeserialize(s);
        }

        /// <summary>Creates a copy of DevReqExtNotifyGetApplicationInfo</summary>
        public DevReqExtNotifyGetApplicationInfo Clone()
        {
            // The copy starts from the default constructor, so any field the steps below do not
            // set stays null.
            DevReqExtNotifyGetApplicationInfo newClass = new DevReqExtNotifyGetApplicationInfo();
            // A nested part is cloned only when present; calling Clone on a null part would throw
            // NullReferenceException, so a null part simply stays null in the copy.
            if (m_FunctionVersion != null)
            {
                newClass.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                newClass.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                newClass.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_Session != null)
            {
                newClass.Session = m_Session.Clone();
            }
            if (m_User != null)
            {
                newClass.User = m_User.Clone();
            }
            newClass.GetStateInfo = m_GetStateInfo;
            newClass.FileName = m_FileName;
            newClass.theSignedForm = m_theSignedForm;
            // Only the reference is copied: the copy and the original use one Stream object, so
            // reading, seeking or closing it through either moves or closes it for both.
            newClass.FileStream = m_FileStream;
            return newClass;
        }

        /// <summary>Compares with another DevReqExtNotifyGetApplicationInfo</summary>
        /// <param name="obj">obj</param>
        public bool Equals(DevReqExtNotifyGetApplicationInfo obj)
        {
            // A null argument is never equal. Because the parameter is typed, this is an overload
            // and not an override of Equals(object); code that calls Equals(object), as hash-based
            // collections do, gets the inherited version instead.
            if (obj == null)
                return false;
            // Same null rule for every field: if either side is null, both must be null to go on.
            // For example, this side null and obj set returns false, while both null moves to the
            // next field.
            if ((this.m_FunctionVersion == null) || ((obj.FunctionVersion == null)))
            {
                if (!((this.m_FunctionVersion == null) && (obj.FunctionVersion == null)))
                    return false;
            }
            else if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
            {
                // Reached only when both sides are non-null; the check runs the other object's
                // Equals with this object's value as the argument, and the method stops at the
                // first field that differs.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    return false;
            }
            if ((this.m_ApplicationRegistration == null) || ((obj.ApplicationRegistration == null)))
            {
                if (!((this.m_ApplicationRegistration == null) && (obj.ApplicationRegistration == null)))
                    return false;
            }
            else if ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    return false;
            }
            if ((this.m_DeviceInformation == null) || ((obj.DeviceInformation == null)))
            {
                if (!((this.m_DeviceInformation == null) && (obj.DeviceInformation == null)))
                    return false;
            }
            else if ((this.m_DeviceInformation != null) && (obj.DeviceInformation != null))
            {
                if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    return false;
            }
            if ((this.m_Session == null) || ((obj.Session == null)))
            {
                if (!((this.m_Session == null) && (obj.Session == null)))
                    return false;
            }
            else if ((this.m_Session != null) && (obj.Session != null))
            {
                if (!obj.Session.Equals(this.m_Session))
                    return false;
            }
            if ((this.m_User == null) || ((obj.User == null)))
            {
                if (!((this.m_User == null) && (obj.User == null)))
                    return false;
            }
            else if ((this.m_User != null) && (obj.User != null))
            {
                if (!obj.User.Equals(this.m_User))
                    return false;
            }
            if ((this.m_GetStateInfo == null) || ((obj.GetStateInfo == null)))
            {
                if (!((this.m_GetStateInfo == null) && (obj.GetStateInfo == null)))
                    return false;
            }
            else if ((this.m_GetStateInfo != null) && (obj.GetStateInfo != null))
            {
                // String.Equals(string) is an ordinal, case-sensitive match, so "Info" and "info"
                // make the whole message unequal.
                if (!obj.GetStateInfo.Equals(this.m_GetStateInfo))
                    return false;
            }
            if ((this.m_FileName == null) || ((obj.FileName == null)))
            {
                if (!((this.m_FileName == null) && (obj.FileName == null)))
                    return false;
            }
            else if ((this.m_FileName != null) && (obj.FileName != null))
            {
                if (!obj.FileName.Equals(this.m_FileName))
                    return false;
            }
            if ((this.m_theSignedForm == null) || ((obj.theSignedForm == null)))
            {
                if (!((this.m_theSignedForm == null) && (obj.theSignedForm == null)))
                    return false;
            }
            else if ((this.m_theSignedForm != null) && (obj.theSignedForm != null))
            {
                if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                    return false;
            }
            if ((this.m_FileStream == null) || ((obj.FileStream == null)))
            {
                if (!((this.m_FileStream == null) && (obj.FileStream == null)))
                    return false;
            }
            else if ((this.m_FileStream != null) && (obj.FileStream != null))
            {
                // Stream itself does not override Equals, so unless the concrete stream type does,
                // this is reference identity: two distinct streams with identical bytes count as
                // unequal.
                if (!obj.FileStream.Equals(this.m_FileStream))
                    return false;
            }
            return true;
        }

        /// <summary>FunctionVersion Property</summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion {
            // Each setter stores the given reference with no check or copy; changing a nested
            // object after assigning it changes this message as well.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>ApplicationRegistration Property</summary>
        public ApplicationRegistration ApplicationRegistration {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>DeviceInformation Property</summary>
        public DeviceInformation DeviceInformation {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>Session Property</summary>
        public Common.SessionNS.Session Session {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>User Property</summary>
        public User User {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>GetStateInfo Property</summary>
        public String GetStateInfo {
            get { return m_GetStateInfo; }
            set { m_GetStateInfo = value; }
        }

        /// <summary>FileName Property</summary>
        public String FileName {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>theSignedForm Property</summary>
        public String theSignedForm {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }

        /// <summary>この属性はXMLにバインドされません。</summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.Stream FileStream {
            // Because XmlIgnore makes XmlSerializer skip this property, the stream has to travel
            // outside any XML text that serializer produces, and it is null after deserialization
            // until a caller sets it.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
