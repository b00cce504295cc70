/*
 * Holds the request data for starting a job as one XML-serializable object. That data is a
 * session, an application registration, a user, a job type, print, scan, control-file,
 * image-transfer-protocol and box settings, and a preview value. Callers set the properties, then
 * turn the object into XML through XmlSerialize or rebuild it from XML through XmlDeserialize;
 * both are handled by the base class. Clone builds a copy whose nested setting objects come from
 * their own Clone methods. Equals compares every field and counts two nulls as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Request information class to start job. 
    /// </summary>
    public class ReqStartJob : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Each reference field may be null: Clone skips the nested clone for a null object field,
        /// and Equals treats null on both sides as a match.
        /// </summary>
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        /// <summary>
        /// StartJobType and Preview are plain strings, so Clone assigns them directly and Equals
        /// compares them with ordinal, case-sensitive string equality.
        /// </summary>
        private string m_StartJobType;
        private PrintSetting m_PrintSetting;
        private string m_Preview;
        private ScanSetting m_ScanSetting;
        private ControlFileSetting m_ControlFileSetting;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private BoxSetting m_BoxSetting;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ReqStartJob()
        {
            // member variable
            m_Session = null;
            // The two string fields are not listed here because class fields already start null,
            // the same as these object fields.
            m_ApplicationRegistration = null;
            m_User = null;
            m_PrintSetting = null;
            m_ScanSetting = null;
            m_ControlFileSetting = null;
            m_ImageTransferProtocolSetting = null;
            m_BoxSetting = null;
        }

        /// <summary>
        /// XmlSerializer
        /// </summary>
        /// <returns>serialized string</returns>
        public string XmlSerialize()
        {
            // The work is done by the base implementation; this method offers it on the concrete
            // type.
            return base.XmlSerialize();
        }


        /// <summary>
        /// XmlDeserializer
        /// </summary>
        /// <param name="s">serialized string</param>
        /// <returns>object</returns>
        public ReqStartJob XmlDeserialize(String s)
        {
            // The base result is cast to ReqStartJob, so an object of another type throws
            // InvalidCastException, while a null result passes through as null.
            return (ReqStartJob)base.XmlDeserialize(s);
        }


        /// <summary>
        /// ReqStartJoblone object
        /// </summary>
        /// <returns>clon object</returns>
        public ReqStartJob Clone()
        {
            // The copy starts as a fresh instance with every field null, so a field that is null
            // here stays null there.
            ReqStartJob o = new ReqStartJob();

            // Each non-null nested object is replaced by the result of its own Clone, not by this
            // object's reference.
            if (m_Session != null) { o.Session = m_Session.Clone(); }
            if (m_ApplicationRegistration != null) { o.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
            if (m_User != null) { o.User = m_User.Clone(); }
            // Strings are assigned directly; .NET strings are immutable, so sharing them cannot
            // let one object change the other's value.
            o.StartJobType = m_StartJobType;
            if (m_PrintSetting != null) { o.PrintSetting = m_PrintSetting.Clone(); }
            o.Preview = m_Preview;
            if (m_ScanSetting != null) { o.ScanSetting = m_ScanSetting.Clone(); }
            if (m_ControlFileSetting != null) { o.ControlFileSetting = m_ControlFileSetting.Clone(); }
            if (m_ImageTransferProtocolSetting != null) { o.ImageTransferProtocolSetting = m_ImageTransferProtocolSetting.Clone(); }
            if (m_BoxSetting != null) { o.BoxSetting = m_BoxSetting.Clone(); }
            return o;
        }


        /// <summary>
        /// Comparing ReqStartJob object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ReqStartJob obj)
        {
            // A null argument gives false. Otherwise the fields are compared in declaration order
            // and the first mismatch returns false; the order only decides which check stops the
            // method, not the result. Being an overload taking ReqStartJob, this runs only when
            // the argument's static type is ReqStartJob; a call through object goes to
            // object.Equals instead.
            if (obj != null)
            {
                // Exactly one side null is a mismatch, while both null falls through to the next
                // field, so two fresh instances compare equal.
                if (m_Session == null && obj.Session != null || m_Session != null && obj.Session == null) { return false; }
                if (m_Session != null && obj.Session != null)
                {
                    // The argument's Session.Equals is called with this object's value, so that
                    // class's rules decide whether the sessions match.
                    if (!obj.Session.Equals(m_Session)) { return false; }
                }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; }
                }
                if (m_User == null && obj.User != null || m_User != null && obj.User == null) { return false; }
                if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User)) { return false; }
                }
                if (m_StartJobType == null && obj.StartJobType != null || m_StartJobType != null && obj.StartJobType == null) { return false; }
                if (m_StartJobType != null && obj.StartJobType != null)
                {
                    if (!obj.StartJobType.Equals(m_StartJobType)) { return false; }
                }
                if (m_PrintSetting == null && obj.PrintSetting != null || m_PrintSetting != null && obj.PrintSetting == null) { return false; }
                if (m_PrintSetting != null && obj.PrintSetting != null)
                {
                    if (!obj.PrintSetting.Equals(m_PrintSetting)) { return false; }
                }
                // For example, Preview "1" here and null in obj returns false at this line, while
                // null on both sides moves on to ScanSetting.
                if (m_Preview == null && obj.Preview != null || m_Preview != null && obj.Preview == null) { return false; }
                if (m_Preview != null && obj.Preview != null)
                {
                    if (!obj.Preview.Equals(m_Preview)) { return false; }
                }
                if (m_ScanSetting == null && obj.ScanSetting != null || m_ScanSetting != null && obj.ScanSetting == null) { return false; }
                if (m_ScanSetting != null && obj.ScanSetting != null)
                {
                    if (!obj.ScanSetting.Equals(m_ScanSetting)) { return false; }
                }
                if (m_ControlFileSetting == null && obj.ControlFileSetting != null || m_ControlFileSetting != null && obj.ControlFileSetting == null) { return false; }
                if (m_ControlFileSetting != null && obj.ControlFileSetting != null)
                {
                    if (!obj.ControlFileSetting.Equals(m_ControlFileSetting)) { return false; }
                }
                if (m_ImageTransferProtocolSetting == null && obj.ImageTransferProtocolSetting != null || m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting == null) { return false; }
                if (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting != null)
                {
                    if (!obj.ImageTransferProtocolSetting.Equals(m_ImageTransferProtocolSetting)) { return false; }
                }
                if (m_BoxSetting == null && obj.BoxSetting != null || m_BoxSetting != null && obj.BoxSetting == null) { return false; }
                if (m_BoxSetting != null && obj.BoxSetting != null)
                {
                    if (!obj.BoxSetting.Equals(m_BoxSetting)) { return false; }
                }
                // Reached only when all ten fields matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get Session
        /// </summary>
        public Session Session
        {
            // Setters store the reference as given, with no copy and no check; assigning null
            // clears the field.
            set { m_Session = value; }
            get { return m_Session; }
        }

        /// <summary>
        /// Application registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        /// <summary>
        /// User
        /// </summary>
        public User User
        {
            // User is the ReqStartJobNS type, so a caller that keeps the User it passed and later
            // changes its ID or Name also changes this request.
            set { m_User = value; }
            get { return m_User; }
        }

        /// <summary>
        /// Set/Get StartJobType
        /// </summary>
        public string StartJobType
        {
            // Any string, including an empty one, is stored as given; Equals treats empty and null
            // as different values.
            set { m_StartJobType = value; }
            get { return m_StartJobType; }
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
        /// Set/Get Preview
        /// </summary>
        public string Preview
        {
            set { m_Preview = value; }
            get { return m_Preview; }
        }

        ///<summary>
        /// Set/Get ScanSetting
        /// </summary>
        public ScanSetting ScanSetting
        {
            set { m_ScanSetting = value; }
            get { return m_ScanSetting; }
        }

        ///<summary>
        /// Set/Get ControlFileSetting
        /// </summary>
        public ControlFileSetting ControlFileSetting
        {
            set { m_ControlFileSetting = value; }
            get { return m_ControlFileSetting; }
        }

        ///<summary>
        /// Set/Get ImageTransferProtocolSetting
        /// </summary>
        public ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            set { m_ImageTransferProtocolSetting = value; }
            get { return m_ImageTransferProtocolSetting; }
        }

        ///<summary>
        /// Set/Get BoxSetting
        /// </summary>
        public BoxSetting BoxSetting
        {
            // BoxSetting is the last field Equals checks and the last one Clone copies.
            set { m_BoxSetting = value; }
            get { return m_BoxSetting; }
        }
    }
}
