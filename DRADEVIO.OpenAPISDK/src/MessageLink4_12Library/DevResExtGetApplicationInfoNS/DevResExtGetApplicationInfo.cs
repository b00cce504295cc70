/*
 * Holds the fields of one response message: a FunctionVersion, a Result, two strings and an
 * attached stream. It turns them into XML text and back through DataModelsBase, and supports
 * copying and comparing them. Clone copies the two nested parts through their own Clone, while it
 * shares the strings and the stream with the copy. Equals compares the five fields in declaration
 * order under a single null rule. FileStream is marked XmlIgnore, so XmlSerializer does not put it
 * into the XML.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtGetApplicationInfoNS
{
    /// <summary>問合せ応答要求(サーバーからデバイスへ)データクラス</summary>
    public class DevResExtGetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Both nested parts start null and may stay null; Clone and Equals accept that.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private Common.ResultNS.Result m_Result;
        private String m_FileName;
        private String m_theSignedForm;
        /// <summary>
        /// This class never disposes or rewinds the stream; the code that assigns it owns it.
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>Default Contructor</summary>
        public DevResExtGetApplicationInfo()
            : base()
        {
            // The strings and the stream also keep their default null, so two fresh instances
            // compare equal.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>データクラスをXml文字列化</summary>
        /// <returns>Xml文字列</returns>
        public String XmlSerialize()
        {
            // Returns the DataModelsBase string with nothing added.
            return base.XmlSerialize();
        }

        /// <summary>XMlデータを受け取りデータクラス生成</summary>
        /// <param name="s">DevResExtGetApplicationInfo Xml文字列</param>
        /// <returns>指定したXml文字列から復元したDevResExtGetApplicationInfoDataModel</returns>
        public DevResExtGetApplicationInfo XmlDeserialize(String s)
        {
            // The cast lets a null result through as null and throws InvalidCastException for
            // another type; keep the returned object rather than the receiver.
            return (DevResExtGetApplicationInfo) base.XmlDeserialize(s);
        }

        /// <summary>Creates a copy of DevResExtGetApplicationInfo</summary>
        public DevResExtGetApplicationInfo Clone()
        {
            DevResExtGetApplicationInfo newClass = new DevResExtGetApplicationInfo();
            // A null part is left null in the copy, since calling Clone on it would throw
            // NullReferenceException.
            if (m_FunctionVersion != null)
            {
                newClass.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                newClass.Result = m_Result.Clone();
            }
            newClass.FileName = m_FileName;
            newClass.theSignedForm = m_theSignedForm;
            // The copy and the original share one Stream object, so consuming or closing it
            // through one affects the other.
            newClass.FileStream = m_FileStream;
            return newClass;
        }

        /// <summary>Compares with another DevResExtGetApplicationInfo</summary>
        /// <param name="obj">obj</param>
        public bool Equals(DevResExtGetApplicationInfo obj)
        {
            // A null argument is never equal. This typed overload does not replace Equals(object),
            // which callers comparing through object still reach.
            if (obj == null)
                return false;
            // For each field, a null on either side passes only if both are null; for example,
            // Result null on one side and set on the other returns false.
            if ((this.m_FunctionVersion == null) || ((obj.FunctionVersion == null)))
            {
                if (!((this.m_FunctionVersion == null) && (obj.FunctionVersion == null)))
                    return false;
            }
            else if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
            {
                // Reached only with both values set; the other object's Equals decides, and the
                // first mismatch ends the method.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    return false;
            }
            if ((this.m_Result == null) || ((obj.Result == null)))
            {
                if (!((this.m_Result == null) && (obj.Result == null)))
                    return false;
            }
            else if ((this.m_Result != null) && (obj.Result != null))
            {
                if (!obj.Result.Equals(this.m_Result))
                    return false;
            }
            if ((this.m_FileName == null) || ((obj.FileName == null)))
            {
                if (!((this.m_FileName == null) && (obj.FileName == null)))
                    return false;
            }
            else if ((this.m_FileName != null) && (obj.FileName != null))
            {
                // Ordinal, case-sensitive string match: "A.xml" against "a.xml" is unequal.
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
                // Stream does not override Equals, so unless the concrete type does, only the very
                // same stream object matches.
                if (!obj.FileStream.Equals(this.m_FileStream))
                    return false;
            }
            return true;
        }

        /// <summary>FunctionVersion Property</summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>Result Property</summary>
        public Common.ResultNS.Result Result {
            get { return m_Result; }
            set { m_Result = value; }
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
            // Skipped by XmlSerializer because of XmlIgnore, so it comes back null after
            // deserialization and must be set separately.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
