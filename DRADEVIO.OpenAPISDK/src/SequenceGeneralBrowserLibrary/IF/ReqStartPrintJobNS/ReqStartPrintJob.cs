/*
 * Carries the request data for starting a print job. That data is an application registration, a
 * device, session and user records, print settings, a file name, a signed-form string and a
 * stream. The object is converted to and from XML through the base class. The FileStream property
 * is marked XmlIgnore, so XmlSerializer does not write or read the stream. Clone copies the nested
 * records through their own Clone methods but hands the same stream to the copy. Equals compares
 * all eight fields and counts null on both sides as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Request information class to start print job. 
    /// </summary>
    public class ReqStartPrintJob : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Session, User, ApplicationRegistration and DeviceInformation here are the
        /// ReqStartPrintJobNS types, each holding only one or two strings.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        private PrintSetting m_PrintSetting;
        /// <summary>
        /// FileName, theSignedForm and the stream are not set by the constructor and keep the
        /// default null of class fields.
        /// </summary>
        private string m_FileName;
        private string m_theSignedForm;
        private System.IO.Stream m_FileStream;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ReqStartPrintJob()
        {
            // member variable
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_PrintSetting = null;
        }

        /// <summary>
        /// XmlSerializer
        /// </summary>
        /// <returns>serialized string</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserializer
        /// </summary>
        /// <param name="s">serialized string</param>
        /// <returns>object</returns>
        public ReqStartPrintJob XmlDeserialize(String s)
        {
            // The base result is cast to ReqStartPrintJob; a null result passes through as null,
            // and an object of another type throws InvalidCastException.
            return (ReqStartPrintJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ReqStartPrintJoblone object
        /// </summary>
        /// <returns>clon object</returns>
        public ReqStartPrintJob Clone()
        {
            ReqStartPrintJob o = new ReqStartPrintJob();

            // Nested records are copied through their own Clone methods; for the four
            // ReqStartPrintJobNS types these put the same strings into a new object.
            if (m_ApplicationRegistration != null) { o.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
            if (m_DeviceInformation != null) { o.DeviceInformation = m_DeviceInformation.Clone(); }
            if (m_Session != null) { o.Session = m_Session.Clone(); }
            if (m_User != null) { o.User = m_User.Clone(); }
            if (m_PrintSetting != null) { o.PrintSetting = m_PrintSetting.Clone(); }
            // Strings are immutable, so the original and the copy can share them without affecting
            // each other.
            o.FileName = m_FileName;
            o.theSignedForm = m_theSignedForm;
            // The stream is not cloned: original and copy hold one Stream, so reading, seeking or
            // closing it through either one affects both, including its position.
            o.FileStream = m_FileStream;
            return o;
        }

        /// <summary>
        /// Comparing ReqStartPrintJob object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ReqStartPrintJob obj)
        {
            // A null argument gives false; otherwise the first field that differs returns false.
            if (obj != null)
            {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; }
                }
                if (m_DeviceInformation == null && obj.DeviceInformation != null || m_DeviceInformation != null && obj.DeviceInformation == null) { return false; }
                if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation)) { return false; }
                }
                if (m_Session == null && obj.Session != null || m_Session != null && obj.Session == null) { return false; }
                if (m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session)) { return false; }
                }
                if (m_User == null && obj.User != null || m_User != null && obj.User == null) { return false; }
                if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User)) { return false; }
                }
                if (m_PrintSetting == null && obj.PrintSetting != null || m_PrintSetting != null && obj.PrintSetting == null) { return false; }
                if (m_PrintSetting != null && obj.PrintSetting != null)
                {
                    if (!obj.PrintSetting.Equals(m_PrintSetting)) { return false; }
                }
                if (m_FileName == null && obj.FileName != null || m_FileName != null && obj.FileName == null) { return false; }
                if (m_FileName != null && obj.FileName != null)
                {
                    // FileName comparison is ordinal and case-sensitive, so "a.pdf" and "A.pdf" do
                    // not match.
                    if (!obj.FileName.Equals(m_FileName)) { return false; }
                }
                if (m_theSignedForm == null && obj.theSignedForm != null || m_theSignedForm != null && obj.theSignedForm == null) { return false; }
                if (m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(m_theSignedForm)) { return false; }
                }
                // Streams are compared with the stream object's Equals, which Stream inherits from
                // object unless a subclass overrides it. So two different streams holding the same
                // bytes do not match, while a clone and its source do.
                if (m_FileStream == null && obj.FileStream != null || m_FileStream != null && obj.FileStream == null) { return false; }
                if (m_FileStream != null && obj.FileStream != null)
                {
                    if (!obj.FileStream.Equals(m_FileStream)) { return false; }
                }
                // Reached only when all eight fields matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        /// <summary>
        /// Set/Get DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            set { m_DeviceInformation = value; }
            get { return m_DeviceInformation; }
        }

        /// <summary>
        /// Set/Get Session
        /// </summary>
        public Session Session
        {
            set { m_Session = value; }
            get { return m_Session; }
        }

        /// <summary>
        /// Set/Get User
        /// </summary>
        public User User
        {
            set { m_User = value; }
            get { return m_User; }
        }

        /// <summary>
        /// Set/Get PrintSetting
        /// </summary>
        public PrintSetting PrintSetting
        {
            set { m_PrintSetting = value; }
            get { return m_PrintSetting; }
        }

        /// <summary>
        /// Set/Get FileName
        /// </summary>
        public string FileName
        {
            set { m_FileName = value; }
            get { return m_FileName; }
        }

        /// <summary>
        /// Set/Get theSignedForm
        /// </summary>
        public string theSignedForm
        {
            set { m_theSignedForm = value; }
            get { return m_theSignedForm; }
        }

        /// <summary>
        /// Set/Get FileStream
        /// </summary>
        [XmlIgnore()]
        public System.IO.Stream FileStream
        {
            // Set and read without checks; this object never opens, rewinds or disposes the
            // stream.
            set { m_FileStream = value; }
            get { return m_FileStream; }
        }
    }
}
