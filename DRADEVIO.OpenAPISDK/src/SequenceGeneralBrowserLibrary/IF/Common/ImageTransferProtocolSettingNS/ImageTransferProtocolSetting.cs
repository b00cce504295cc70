/*
 * Models settings for sending images over FTP or WebDAV as a tree of classes.
 * ImageTransferProtocolSetting is the root: it holds a Type string and an optional ImageTransfer,
 * FtpConfiguration and WebDavConfiguration. ImageTransfer owns an optional Security, which owns an
 * optional Encription of three strings, and WebDavConfiguration owns an optional WebDavSslSetting.
 * Every class follows the same pattern: a parameterless constructor, read/write properties, a
 * Clone that copies strings by reference and calls Clone on each non-null child, and a typed
 * Equals that walks the fields in order and returns false at the first difference. Clone or Equals
 * on the root therefore recurses down to Encription and into WebDavSslSetting's own methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Leaf of the Security branch. All three values are plain strings, stored, copied and compared
    /// exactly as given.
    /// </summary>
    public class Encription {
        #region Private members
        private string m_Enable;
        private string m_Key;
        private string m_Iv;
        #endregion

        #region Constructor
        public Encription() {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public Encription Clone() {
            // Enable, Key and Iv are copied as the same string references. Strings are immutable,
            // so reassigning a property on either instance never changes the other.
            Encription obj = new Encription();
            obj.Enable = m_Enable;
            obj.Key = m_Key;
            obj.Iv = m_Iv;
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(Encription obj) {
            // This is a typed overload only, since object.Equals(object) is not overridden;
            // comparisons through object or hash-based collections stay reference-based. Fields
            // are compared in the order Enable, Key, Iv, each ordinal and case-sensitive, and two
            // nulls count as equal.
            if (obj != null) {
                if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null)) {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null) {
                    if (!obj.Enable.Equals(m_Enable)) {
                        return false;
                    }
                }
                if ((m_Key == null && obj.Key != null) || (m_Key != null && obj.Key == null)) {
                    return false;
                }
                if (m_Key != null && obj.Key != null) {
                    if (!obj.Key.Equals(m_Key)) {
                        return false;
                    }
                }
                if ((m_Iv == null && obj.Iv != null) || (m_Iv != null && obj.Iv == null)) {
                    return false;
                }
                if (m_Iv != null && obj.Iv != null) {
                    if (!obj.Iv.Equals(m_Iv)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The accessors take any value, including null, and return it unchanged. The same holds
        /// for Key and Iv.
        /// </summary>
        public string Enable {
            set {
                m_Enable = value;
            }
            get {
                return m_Enable;
            }
        }

        public string Key {
            set {
                m_Key = value;
            }
            get {
                return m_Key;
            }
        }

        public string Iv {
            set {
                m_Iv = value;
            }
            get {
                return m_Iv;
            }
        }
        #endregion
    }

    /// <summary>
    /// Connection values for an FTP destination, all held as strings, including the port number. No
    /// field is parsed, so a PortNo of "21" and one of "021" are different values under Equals.
    /// </summary>
    public class FtpConfiguration {
        #region Private members
        private string m_Address;
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Anonymous;
        private string m_Proxy;
        private string m_Passive;
        #endregion

        #region Constructor
        public FtpConfiguration() {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public FtpConfiguration Clone() {
            // Copies all eight strings by reference. The class has no child objects, so no nested
            // Clone calls are needed.
            FtpConfiguration obj = new FtpConfiguration();
            obj.Address = m_Address;
            obj.PortNo = m_PortNo;
            obj.Folder = m_Folder;
            obj.User = m_User;
            obj.Password = m_Password;
            obj.Anonymous = m_Anonymous;
            obj.Proxy = m_Proxy;
            obj.Passive = m_Passive;
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(FtpConfiguration obj) {
            // Checks Address, PortNo, Folder, User, Password, Anonymous, Proxy and Passive in that
            // order. It returns false at the first field that differs or is null on only one side,
            // and a null argument is unequal.
            if (obj != null) {
                if ((m_Address == null && obj.Address != null) || (m_Address != null && obj.Address == null)) {
                    return false;
                }
                if (m_Address != null && obj.Address != null) {
                    if (!obj.Address.Equals(m_Address)) {
                        return false;
                    }
                }
                if ((m_PortNo == null && obj.PortNo != null) || (m_PortNo != null && obj.PortNo == null)) {
                    return false;
                }
                if (m_PortNo != null && obj.PortNo != null) {
                    if (!obj.PortNo.Equals(m_PortNo)) {
                        return false;
                    }
                }
                if ((m_Folder == null && obj.Folder != null) || (m_Folder != null && obj.Folder == null)) {
                    return false;
                }
                if (m_Folder != null && obj.Folder != null) {
                    if (!obj.Folder.Equals(m_Folder)) {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null)) {
                    return false;
                }
                if (m_User != null && obj.User != null) {
                    if (!obj.User.Equals(m_User)) {
                        return false;
                    }
                }
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null)) {
                    return false;
                }
                if (m_Password != null && obj.Password != null) {
                    if (!obj.Password.Equals(m_Password)) {
                        return false;
                    }
                }
                if ((m_Anonymous == null && obj.Anonymous != null) || (m_Anonymous != null && obj.Anonymous == null)) {
                    return false;
                }
                if (m_Anonymous != null && obj.Anonymous != null) {
                    if (!obj.Anonymous.Equals(m_Anonymous)) {
                        return false;
                    }
                }
                if ((m_Proxy == null && obj.Proxy != null) || (m_Proxy != null && obj.Proxy == null)) {
                    return false;
                }
                if (m_Proxy != null && obj.Proxy != null) {
                    if (!obj.Proxy.Equals(m_Proxy)) {
                        return false;
                    }
                }
                if ((m_Passive == null && obj.Passive != null) || (m_Passive != null && obj.Passive == null)) {
                    return false;
                }
                if (m_Passive != null && obj.Passive != null) {
                    if (!obj.Passive.Equals(m_Passive)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        public string Address {
            set {
                m_Address = value;
            }
            get {
                return m_Address;
            }
        }

        public string PortNo {
            set {
                m_PortNo = value;
            }
            get {
                return m_PortNo;
            }
        }

        public string Folder {
            set {
                m_Folder = value;
            }
            get {
                return m_Folder;
            }
        }

        public string User {
            set {
                m_User = value;
            }
            get {
                return m_User;
            }
        }

        public string Password {
            set {
                m_Password = value;
            }
            get {
                return m_Password;
            }
        }

        /// <summary>
        /// Anonymous, Proxy and Passive are strings rather than booleans, so they are matched by
        /// exact text, and two spellings of the same setting compare unequal.
        /// </summary>
        public string Anonymous {
            set {
                m_Anonymous = value;
            }
            get {
                return m_Anonymous;
            }
        }

        public string Proxy {
            set {
                m_Proxy = value;
            }
            get {
                return m_Proxy;
            }
        }

        public string Passive {
            set {
                m_Passive = value;
            }
            get {
                return m_Passive;
            }
        }
        #endregion
    }

    /// <summary>
    /// Wrapper whose only content is an optional Security. An instance with no Security equals any
    /// other instance with no Security.
    /// </summary>
    public class ImageTransfer {
        #region Private members
        private Security m_Security;
        #endregion

        #region Constructor
        public ImageTransfer() {
            m_Security = null;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public ImageTransfer Clone() {
            // Only the Security child needs copying. When it is null, the new instance keeps the
            // constructor's null.
            ImageTransfer obj = new ImageTransfer();
            if (m_Security != null) {
                obj.Security = m_Security.Clone();
            }
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(ImageTransfer obj) {
            // After the one-sided-null check, this delegates to Security.Equals on the argument's
            // child, which in turn compares the Encription values.
            if (obj != null) {
                if ((m_Security == null && obj.Security != null) || (m_Security != null && obj.Security == null)) {
                    return false;
                }
                if (m_Security != null && obj.Security != null) {
                    if (!obj.Security.Equals(m_Security)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter keeps the passed reference, so the Security object is shared with the caller
        /// until it is cloned.
        /// </summary>
        public Security Security {
            set {
                m_Security = value;
            }
            get {
                return m_Security;
            }
        }
        #endregion
    }

    /// <summary>
    /// Root of the image transfer settings. Type is a free string that the class does not tie to
    /// which configuration is set. FtpConfiguration and WebDavConfiguration may both, either or
    /// neither be present, and whichever are present are cloned and compared.
    /// </summary>
    public class ImageTransferProtocolSetting {
        #region Private members
        private ImageTransfer m_ImageTransfer;
        private string m_Type;
        private FtpConfiguration m_FtpConfiguration;
        private WebDavConfiguration m_WebDavConfiguration;
        #endregion

        #region Constructor
        /// <summary>
        /// All three child references start null, and Type is null by default. Two new instances
        /// are therefore equal until a child or Type is assigned on one of them.
        /// </summary>
        public ImageTransferProtocolSetting() {
            m_ImageTransfer = null;
            m_FtpConfiguration = null;
            m_WebDavConfiguration = null;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public ImageTransferProtocolSetting Clone() {
            // Each child is cloned in field order, only when non-null, and Type is carried over by
            // reference. The result shares none of the root's direct child objects with this
            // instance.
            ImageTransferProtocolSetting obj = new ImageTransferProtocolSetting();
            if (m_ImageTransfer != null) {
                obj.ImageTransfer = m_ImageTransfer.Clone();
            }
            obj.Type = m_Type;
            if (m_FtpConfiguration != null) {
                obj.FtpConfiguration = m_FtpConfiguration.Clone();
            }
            if (m_WebDavConfiguration != null) {
                obj.WebDavConfiguration = m_WebDavConfiguration.Clone();
            }
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(ImageTransferProtocolSetting obj) {
            // Compares ImageTransfer, then Type, then FtpConfiguration, then WebDavConfiguration,
            // recursing into each present child's Equals. For example, two settings that differ
            // only in the FTP password return false once FtpConfiguration.Equals reaches its
            // Password check.
            if (obj != null) {
                if ((m_ImageTransfer == null && obj.ImageTransfer != null) || (m_ImageTransfer != null && obj.ImageTransfer == null)) {
                    return false;
                }
                if (m_ImageTransfer != null && obj.ImageTransfer != null) {
                    if (!obj.ImageTransfer.Equals(m_ImageTransfer)) {
                        return false;
                    }
                }
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null)) {
                    return false;
                }
                if (m_Type != null && obj.Type != null) {
                    if (!obj.Type.Equals(m_Type)) {
                        return false;
                    }
                }
                if ((m_FtpConfiguration == null && obj.FtpConfiguration != null) || (m_FtpConfiguration != null && obj.FtpConfiguration == null)) {
                    return false;
                }
                if (m_FtpConfiguration != null && obj.FtpConfiguration != null) {
                    if (!obj.FtpConfiguration.Equals(m_FtpConfiguration)) {
                        return false;
                    }
                }
                if ((m_WebDavConfiguration == null && obj.WebDavConfiguration != null) || (m_WebDavConfiguration != null && obj.WebDavConfiguration == null)) {
                    return false;
                }
                if (m_WebDavConfiguration != null && obj.WebDavConfiguration != null) {
                    if (!obj.WebDavConfiguration.Equals(m_WebDavConfiguration)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        public ImageTransfer ImageTransfer {
            set {
                m_ImageTransfer = value;
            }
            get {
                return m_ImageTransfer;
            }
        }

        public string Type {
            set {
                m_Type = value;
            }
            get {
                return m_Type;
            }
        }

        /// <summary>
        /// Assigning stores the caller's object, so later edits made through that reference change
        /// this setting as well. The same applies to ImageTransfer and WebDavConfiguration.
        /// </summary>
        public FtpConfiguration FtpConfiguration {
            set {
                m_FtpConfiguration = value;
            }
            get {
                return m_FtpConfiguration;
            }
        }

        public WebDavConfiguration WebDavConfiguration {
            set {
                m_WebDavConfiguration = value;
            }
            get {
                return m_WebDavConfiguration;
            }
        }
        #endregion
    }

    /// <summary>
    /// Middle link between ImageTransfer and Encription, holding nothing but the optional
    /// Encription.
    /// </summary>
    public class Security {
        #region Private members
        private Encription m_Encription;
        #endregion

        #region Constructor
        public Security() {
            m_Encription = null;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public Security Clone() {
            // Clones the Encription when it is present, giving the copy its own Encription object
            // that holds the same strings.
            Security obj = new Security();
            if (m_Encription != null) {
                obj.Encription = m_Encription.Clone();
            }
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(Security obj) {
            // A null argument returns false. Otherwise equality reduces to the Encription
            // comparison, with both sides null counting as equal.
            if (obj != null) {
                if ((m_Encription == null && obj.Encription != null) || (m_Encription != null && obj.Encription == null)) {
                    return false;
                }
                if (m_Encription != null && obj.Encription != null) {
                    if (!obj.Encription.Equals(m_Encription)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        public Encription Encription {
            set {
                m_Encription = value;
            }
            get {
                return m_Encription;
            }
        }
        #endregion
    }

    /// <summary>
    /// WebDAV destination values as strings plus an optional WebDavSslSetting. Unlike
    /// FtpConfiguration it has no Anonymous or Passive fields, and its Equals accepts only another
    /// WebDavConfiguration.
    /// </summary>
    public class WebDavConfiguration {
        #region Private members
        private string m_Address;
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Proxy;
        private WebDavSslSetting m_WebDavSslSetting;
        #endregion

        #region Constructor
        public WebDavConfiguration() {
            m_WebDavSslSetting = null;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public WebDavConfiguration Clone() {
            // The six strings are copied by reference, then the SSL child is copied through its
            // own Clone when present. When it is null, the copy keeps the constructor's null.
            WebDavConfiguration obj = new WebDavConfiguration();
            obj.Address = m_Address;
            obj.PortNo = m_PortNo;
            obj.Folder = m_Folder;
            obj.User = m_User;
            obj.Password = m_Password;
            obj.Proxy = m_Proxy;
            if (m_WebDavSslSetting != null) {
                obj.WebDavSslSetting = m_WebDavSslSetting.Clone();
            }
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(WebDavConfiguration obj) {
            // Uses the same ordered, stop-at-first-difference check as FtpConfiguration.Equals
            // over the six string fields. WebDavSslSetting comes last and is compared through that
            // type's Equals on the argument's child.
            if (obj != null) {
                if ((m_Address == null && obj.Address != null) || (m_Address != null && obj.Address == null)) {
                    return false;
                }
                if (m_Address != null && obj.Address != null) {
                    if (!obj.Address.Equals(m_Address)) {
                        return false;
                    }
                }
                if ((m_PortNo == null && obj.PortNo != null) || (m_PortNo != null && obj.PortNo == null)) {
                    return false;
                }
                if (m_PortNo != null && obj.PortNo != null) {
                    if (!obj.PortNo.Equals(m_PortNo)) {
                        return false;
                    }
                }
                if ((m_Folder == null && obj.Folder != null) || (m_Folder != null && obj.Folder == null)) {
                    return false;
                }
                if (m_Folder != null && obj.Folder != null) {
                    if (!obj.Folder.Equals(m_Folder)) {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null)) {
                    return false;
                }
                if (m_User != null && obj.User != null) {
                    if (!obj.User.Equals(m_User)) {
                        return false;
                    }
                }
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null)) {
                    return false;
                }
                if (m_Password != null && obj.Password != null) {
                    if (!obj.Password.Equals(m_Password)) {
                        return false;
                    }
                }
                if ((m_Proxy == null && obj.Proxy != null) || (m_Proxy != null && obj.Proxy == null)) {
                    return false;
                }
                if (m_Proxy != null && obj.Proxy != null) {
                    if (!obj.Proxy.Equals(m_Proxy)) {
                        return false;
                    }
                }
                if ((m_WebDavSslSetting == null && obj.WebDavSslSetting != null) || (m_WebDavSslSetting != null && obj.WebDavSslSetting == null)) {
                    return false;
                }
                if (m_WebDavSslSetting != null && obj.WebDavSslSetting != null) {
                    if (!obj.WebDavSslSetting.Equals(m_WebDavSslSetting)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        public string Address {
            set {
                m_Address = value;
            }
            get {
                return m_Address;
            }
        }

        public string PortNo {
            set {
                m_PortNo = value;
            }
            get {
                return m_PortNo;
            }
        }

        public string Folder {
            set {
                m_Folder = value;
            }
            get {
                return m_Folder;
            }
        }

        public string User {
            set {
                m_User = value;
            }
            get {
                return m_User;
            }
        }

        public string Password {
            set {
                m_Password = value;
            }
            get {
                return m_Password;
            }
        }

        public string Proxy {
            set {
                m_Proxy = value;
            }
            get {
                return m_Proxy;
            }
        }

        /// <summary>
        /// Stores the given WebDavSslSetting reference without copying it, so the caller and this
        /// configuration share one object.
        /// </summary>
        public WebDavSslSetting WebDavSslSetting {
            set {
                m_WebDavSslSetting = value;
            }
            get {
                return m_WebDavSslSetting;
            }
        }
        #endregion
    }
}
