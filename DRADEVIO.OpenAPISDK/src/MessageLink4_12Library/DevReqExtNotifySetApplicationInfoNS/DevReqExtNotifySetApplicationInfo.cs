/*
 * Holds the fields of one request message that carries a SetOperationRequest, serializes it to XML
 * text and back through DataModelsBase, and supports copying and comparing it. A sender fills the
 * properties and calls XmlSerialize; a receiver calls XmlDeserialize on any instance and keeps the
 * returned object. Clone rebuilds the nested parts through their own Clone, while the strings and
 * the stream are shared. Equals compares every field in declaration order and returns false at the
 * first mismatch. FileStream carries XmlIgnore, so XmlSerializer leaves it out of the XML.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    /// <summary>開始要求(デバイスからサーバーへ)データクラス</summary>
    public class DevReqExtNotifySetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Every nested part starts null and may stay null; Clone and Equals accept null for each
        /// of them.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private SetOperationRequest m_SetOperationRequest;
        private String m_FileName;
        private String m_theSignedForm;
        /// <summary>
        /// Never disposed or rewound by this class; ownership stays with whoever assigns it.
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>Default Contructor</summary>
        public DevReqExtNotifySetApplicationInfo()
            : base()
        {
            // The strings and the stream keep their default null too, so every field of a fresh
            // instance is null and two fresh instances are equal.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_SetOperationRequest = null;
        }

        /// <summary>データクラスをXml文字列化</summary>
        /// <returns>Xml文字列</returns>
        public String XmlSerialize()
        {
            // Returns the string produced by DataModelsBase unchanged.
            return base.XmlSerialize();
        }

        /// <summary>XMlデータを受け取りデータクラス生成</summary>
        /// <param name="s">DevReqExtNotifySetApplicationInfo Xml文字列</param>
        /// <returns>指定したXml文字列から復元したDevReqExtNotifySetApplicationInfoDataModel</returns>
        public DevReqExtNotifySetApplicationInfo XmlDeserialize(String s)
        {
            // The base result is cast to this type, so a null result stays null and an object of
            // another type throws InvalidCastException; callers must use the returned object.
            return (DevReqExtNotifySetApplicationInfo) base.XmlDeserialize(s);
        }

        /// <summary>Creates a copy of DevReqExtNotifySetApplicationInfo</summary>
        public DevReqExtNotifySetApplicationInfo Clone()
        {
            // Starting from the default constructor leaves any field not set below at null in the
            // copy.
            DevReqExtNotifySetApplicationInfo newClass = new DevReqExtNotifySetApplicationInfo();
            // Null parts are skipped instead of cloned, since calling Clone on null would throw;
            // the copy keeps null for them.
            if (m_FunctionVersion != null)
            {
                newClass.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                // ApplicationRegistration, DeviceInformation and SetOperationRequest each clone
                // into a new object holding the same string, so editing the copy's parts leaves
                // the original's parts unchanged.
                newClass.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                newClass.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                newClass.User = m_User.Clone();
            }
            if (m_SetOperationRequest != null)
            {
                newClass.SetOperationRequest = m_SetOperationRequest.Clone();
            }
            newClass.FileName = m_FileName;
            newClass.theSignedForm = m_theSignedForm;
            // Only the Stream reference is copied: one stream serves both objects, so a read or a
            // close through the copy affects the original.
            newClass.FileStream = m_FileStream;
            return newClass;
        }

        /// <summary>Compares with another DevReqExtNotifySetApplicationInfo</summary>
        /// <param name="obj">obj</param>
        public bool Equals(DevReqExtNotifySetApplicationInfo obj)
        {
            // A null argument is never equal. This typed overload does not override
            // Equals(object), so code comparing through object uses the inherited method instead.
            if (obj == null)
                return false;
            // Same null rule for every field: if either side is null, both must be null to
            // continue. For example, both null moves on, while only one null returns false.
            if ((this.m_FunctionVersion == null) || ((obj.FunctionVersion == null)))
            {
                if (!((this.m_FunctionVersion == null) && (obj.FunctionVersion == null)))
                    return false;
            }
            else if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
            {
                // Runs only when both sides are set; the other object's Equals gets this side's
                // value, and checking stops at the first differing field.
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
            if ((this.m_SetOperationRequest == null) || ((obj.SetOperationRequest == null)))
            {
                if (!((this.m_SetOperationRequest == null) && (obj.SetOperationRequest == null)))
                    return false;
            }
            else if ((this.m_SetOperationRequest != null) && (obj.SetOperationRequest != null))
            {
                // SetOperationRequest.Equals compares its Value ordinally, so "Start" and "start"
                // make the messages unequal.
                if (!obj.SetOperationRequest.Equals(this.m_SetOperationRequest))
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
                // Stream does not override Equals, so unless the concrete type does, two separate
                // streams with the same bytes are unequal.
                if (!obj.FileStream.Equals(this.m_FileStream))
                    return false;
            }
            return true;
        }

        /// <summary>FunctionVersion Property</summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion {
            // Setters store references as given, with no validation or copy.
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

        /// <summary>User Property</summary>
        public User User {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>SetOperationRequest Property</summary>
        public SetOperationRequest SetOperationRequest {
            get { return m_SetOperationRequest; }
            set { m_SetOperationRequest = value; }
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
            // XmlIgnore makes XmlSerializer skip this property, so a deserialized object has it
            // null until a caller assigns a stream.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
