/*
 * Connection settings modelled as plain objects. SendSetting bundles a port, an SSL flag, a
 * certificate path, a timeout and a protocol type with three optional nested objects:
 * OpenAPIVersion (which itself holds a ProtocolVersion and an ImplementVersion),
 * OpenAPIAuthentication and ProxySetting. ReceiveSetting holds its values directly with no nested
 * setting objects. Every class pairs a Clone, which copies values and clones non-null nested
 * objects through their own Clone, with an Equals that checks fields in a fixed order and returns
 * false at the first difference. ProxySetting also copies and compares a NetworkCredential by its
 * UserName, Password and Domain.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DeviceCommunicationSettingNS
{
    #region 同期通信設定情報
    /// <summary>
    /// 機器の同期通信設定情報の拡張仕様バージョン
    /// </summary>
    public class ImplementVersion
    {
        #region メンバー変数
        /// <summary>Version of the device core</summary>
        private string m_Core;
        /// <summary>Version by the device</summary>
        private string m_DeviceCustomize;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImplementVersion()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ImplementVersion Clone()
        {
            //実体を作成する。
            ImplementVersion tmp = new ImplementVersion();
            // Both version strings are copied by reference, which yields an independent copy
            // because strings are immutable.
            tmp.Core = m_Core;
            tmp.DeviceCustomize = m_DeviceCustomize;
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(ImplementVersion obj)
        {
            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Core
                if (m_Core == null && obj.Core == null)
                {
                    //無視
                }
                else if (m_Core == null || obj.Core == null)
                {
                    // Null on exactly one side is a mismatch, while both null counts as equal and
                    // the check moves on to DeviceCustomize.
                    return false;
                }
                if (m_Core != null && obj.Core != null)
                {
                    // The comparison is ordinal and case-sensitive, so "1.0" and "1.00" are
                    // different versions; no numeric parsing is done.
                    if (!(obj.Core.Equals(m_Core)))
                    {
                        return false;
                    }
                }

                //★obj.DeviceCustomize
                if (m_DeviceCustomize == null && obj.DeviceCustomize == null)
                {
                    //無視
                }
                else if (m_DeviceCustomize == null || obj.DeviceCustomize == null)
                {
                    return false;
                }
                if (m_DeviceCustomize != null && obj.DeviceCustomize != null)
                {
                    if (!(obj.DeviceCustomize.Equals(m_DeviceCustomize)))
                    {
                        return false;
                    }
                }
                // It returns true only when Core and DeviceCustomize both pass, each null on both
                // sides or textually equal.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>Version of the device core</summary>
        public string Core
        {
            get { return m_Core; }
            set { m_Core = value; }
        }
        /// <summary>Version by the device</summary>
        public string DeviceCustomize
        {
            get { return m_DeviceCustomize; }
            set { m_DeviceCustomize = value; }
        }
        #endregion
    }
    /// <summary>
    /// 機器との同期通信設定情報の認証情報
    /// </summary>
    public class OpenAPIAuthentication
    {
        #region メンバー変数
        /// <summary>ユーザ名</summary>
        private string m_UserName;
        /// <summary>パスワード</summary>
        private string m_Password;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIAuthentication()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public OpenAPIAuthentication Clone()
        {
            //実体を作成する。
            OpenAPIAuthentication tmp = new OpenAPIAuthentication();
            // UserName and Password are copied by reference. Strings are immutable, so the clone's
            // values cannot change through the source.
            tmp.UserName = m_UserName;
            tmp.Password = m_Password;
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(OpenAPIAuthentication obj)
        {
            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.UserName
                if (m_UserName == null && obj.UserName == null)
                {
                    //無視
                }
                else if (m_UserName == null || obj.UserName == null)
                {
                    return false;
                }
                if (m_UserName != null && obj.UserName != null)
                {
                    // Ordinal, case-sensitive comparison: user names that differ only in letter
                    // case count as different.
                    if (!(obj.UserName.Equals(m_UserName)))
                    {
                        return false;
                    }
                }

                //★obj.Password
                if (m_Password == null && obj.Password == null)
                {
                    //無視
                }
                else if (m_Password == null || obj.Password == null)
                {
                    return false;
                }
                if (m_Password != null && obj.Password != null)
                {
                    // Passwords are compared the same way, exact ordinal text or null on both
                    // sides.
                    if (!(obj.Password.Equals(m_Password)))
                    {
                        return false;
                    }
                }
                // It returns true only when both UserName and Password match under the null rule.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>ユーザ名</summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        /// <summary>パスワード</summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion
    }
    /// <summary>
    /// 機器との同期通信設定情報の拡張仕様バージョン
    /// </summary>
    public class OpenAPIVersion
    {
        #region メンバー変数
        /// <summary>MFIバージョン</summary>
        private ProtocolVersion m_ProtocolVersion;
        /// <summary>機器の実装仕様バージョン</summary>
        private ImplementVersion m_ImplementVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIVersion()
        {
            // Both nested versions start null, and Clone and Equals treat null as absent.
            m_ProtocolVersion = null;
            m_ImplementVersion = null;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public OpenAPIVersion Clone()
        {
            //実体を作成する。
            OpenAPIVersion tmp = new OpenAPIVersion();
            //メンバをクローンする。
            //ProtocolVersion
            if (m_ProtocolVersion != null)
            {
                // Each nested version is copied through its own Clone, so the result holds new
                // ProtocolVersion and ImplementVersion objects. A null one is skipped and stays
                // null.
                tmp.ProtocolVersion = m_ProtocolVersion.Clone();
            }
            //ImplementVersion
            if (m_ImplementVersion != null)
            {
                tmp.ImplementVersion = m_ImplementVersion.Clone();
            }
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(OpenAPIVersion obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.ProtocolVersion
                if (m_ProtocolVersion == null && obj.ProtocolVersion == null)
                {
                    //無視
                }
                else if (m_ProtocolVersion == null || obj.ProtocolVersion == null)
                {
                    // Example: this has a ProtocolVersion and obj has none, so it returns false
                    // here without looking at ImplementVersion.
                    return false;
                }
                if (m_ProtocolVersion != null && obj.ProtocolVersion != null)
                {
                    // This delegates to ProtocolVersion.Equals, which compares Major and Minor as
                    // strings.
                    if (!(obj.ProtocolVersion.Equals(m_ProtocolVersion)))
                    {
                        return false;
                    }
                }

                //★obj.ImplementVersion
                if (m_ImplementVersion == null && obj.ImplementVersion == null)
                {
                    //無視
                }
                else if (m_ImplementVersion == null || obj.ImplementVersion == null)
                {
                    return false;
                }
                if (m_ImplementVersion != null && obj.ImplementVersion != null)
                {
                    // This delegates to ImplementVersion.Equals, which compares Core and
                    // DeviceCustomize.
                    if (!(obj.ImplementVersion.Equals(m_ImplementVersion)))
                    {
                        return false;
                    }
                    
                }
                // It returns true when each nested version is null on both sides or equal by its
                // own Equals.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>MFIバージョン</summary>
        public ProtocolVersion ProtocolVersion
        {
            get { return m_ProtocolVersion; }
            set { m_ProtocolVersion = value; }
        }
        /// <summary>機器の実装仕様バージョン</summary>
        public ImplementVersion ImplementVersion
        {
            get { return m_ImplementVersion; }
            set { m_ImplementVersion = value; }
        }
        #endregion
    }
    /// <summary>
    /// 機器の同期通信MFIバージョン
    /// </summary>
    public class ProtocolVersion
    {
        #region メンバー変数
        /// <summary>メジャーバージョン</summary>
        private string m_Major;
        /// <summary>マイナーバージョン</summary>
        private string m_Minor;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProtocolVersion()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ProtocolVersion Clone()
        {
            //実体を作成する。
            ProtocolVersion tmp = new ProtocolVersion();
            //メンバをクローンする。
            tmp.Major = m_Major;
            // Major and Minor are strings and are copied by reference, with no parsing.
            tmp.Minor = m_Minor;
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(ProtocolVersion obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Major
                if (m_Major == null && obj.Major == null)
                {
                    //無視
                }
                else if (m_Major == null || obj.Major == null)
                {
                    return false;
                }
                if (m_Major != null && obj.Major != null)
                {
                    // Versions are compared as text, not numbers. Example: Major "1" and "01"
                    // differ.
                    if (!(obj.Major.Equals(m_Major)))
                    {
                        return false;
                    }
                }

                //★obj.Minor
                if (m_Minor == null && obj.Minor == null)
                {
                    //無視
                }
                else if (m_Minor == null || obj.Minor == null)
                {
                    return false;
                }
                if (m_Minor != null && obj.Minor != null)
                {
                    if (!(obj.Minor.Equals(m_Minor)))
                    {
                        return false;
                    }
                }
                // It returns true only when Major and Minor both match, each null on both sides or
                // with the same ordinal text.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>メジャーバージョン</summary>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }
        /// <summary>マイナーバージョン</summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
        #endregion
    }
    /// <summary>
    /// Proxyの設定情報
    /// </summary>
    public class ProxySetting
    {
        #region メンバー変数
        /// <summary>有効/無効</summary>
        private bool m_Enable;
        /// <summary>Proxy アドレス</summary>
        private string m_ProxyAddress;
        /// <summary>認証情報</summary>
        private NetworkCredential m_Credentials;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProxySetting()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ProxySetting Clone()
        {
            //実体を作成する。
            ProxySetting tmp = new ProxySetting();
            // Enable and ProxyAddress are copied as they are; only the credential needs special
            // handling below.
            tmp.Enable = m_Enable;
            tmp.ProxyAddress = m_ProxyAddress;
            // A null credential is left null in the clone, and Equals then treats it as matching
            // another null credential.
            if (m_Credentials != null)
            {
				// A fresh NetworkCredential is built, so the clone never shares the source's
				// credential object, and changing one afterwards does not change the other.
				tmp.Credentials = new NetworkCredential(string.Empty, string.Empty);
                // Only non-empty values are copied. A null or empty source value leaves the clone
                // with the empty string given to the constructor. Example: source UserName "op",
                // Password "" gives a clone with UserName "op" and Password "".
                if (!string.IsNullOrEmpty(m_Credentials.UserName)) tmp.Credentials.UserName = m_Credentials.UserName;
                if (!string.IsNullOrEmpty(m_Credentials.Password)) tmp.Credentials.Password = m_Credentials.Password;
                // Same rule for the domain.
                if (!string.IsNullOrEmpty(m_Credentials.Domain)) tmp.Credentials.Domain = m_Credentials.Domain;
            }
            // The result has the same Enable and ProxyAddress and an independent credential
            // object.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(ProxySetting obj)
        {
            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Enable
                if (!(obj.Enable.Equals(m_Enable)))
                {
                    // Enable is compared first. Example: two settings identical except Enable true
                    // versus false return false here before the address is examined.
                    return false;
                }
                //★obj.ProxyAddress
                if (m_ProxyAddress == null && obj.ProxyAddress == null)
                {
                    //無視
                }
                else if (m_ProxyAddress == null || obj.ProxyAddress == null)
                {
                    // An unset address never equals a set one, even an empty string.
                    return false;
                }
                if (m_ProxyAddress != null && obj.ProxyAddress != null)
                {
                    // The address is compared as exact ordinal text, so differences in case or a
                    // trailing slash count as a mismatch.
                    if (!(obj.ProxyAddress.Equals(m_ProxyAddress)))
                    {
                        return false;
                    }
                }

                //★obj.Credentials
                if (m_Credentials == null && obj.Credentials == null)
                {
                    //無視
                }
                else if (m_Credentials == null || obj.Credentials == null)
                {
                    // Null on exactly one side is a mismatch, and both null skips the credential
                    // check.
                    return false;
                }
                //★obj.Credentials
                if (m_Credentials != null && obj.Credentials != null){
					// Static string.Equals tolerates null on either side: two nulls match, null
					// against a value does not. UserName, Password and Domain are compared.
					if(!(string.Equals(obj.Credentials.UserName, m_Credentials.UserName) && string.Equals(obj.Credentials.Password, m_Credentials.Password) && string.Equals(obj.Credentials.Domain, m_Credentials.Domain))){
						return false;
					}
				}
                // It returns true when Enable, the address and, if present, all three credential
                // fields match.
                return true;

            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>有効/無効</summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>Proxy アドレス</summary>
        public string ProxyAddress
        {
            get { return m_ProxyAddress; }
            set { m_ProxyAddress = value; }
        }
        /// <summary>認証情報</summary>
        public NetworkCredential Credentials
        {
            get { return m_Credentials; }
            set { m_Credentials = value; }
        }
        #endregion
    }
    /// <summary>
	/// 受信設定情報
	/// </summary>
    public class ReceiveSetting
    {
        #region メンバー変数
        /// <summary>受信ポート番号</summary>
        private int m_Port;
        /// <summary>受信SSL</summary>
        private bool m_Ssl;
		/// <summary>X509証明書ファイルのフルパス※SSL時必要</summary>
		private string m_CertificateFilePath;
        /// <summary>クライアント証明書要求</summary>
        private bool m_ClientCertificateRequired;
        /// <summary>受信タイムアウト（秒）</summary>
        private int m_Timeout;
		/// <summary>Keep-Aliveタイムアウト（秒）</summary>
		private int m_KeepAliveTimeout;
        /// <summary>Keep-AliveのSSlサポートバージョン</summary>
        private SslProtocolType m_SslProtocolType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReceiveSetting()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ReceiveSetting Clone()
        {
            //実体を作成する。
            ReceiveSetting tmp = new ReceiveSetting();
            //メンバをクローンする。
            tmp.Port = m_Port;
            // Every ReceiveSetting field is copied by assignment, and the class has no nested
            // setting objects to clone.
            tmp.Ssl = m_Ssl;
			tmp.CertificateFilePath = m_CertificateFilePath;
			// This writes the field directly instead of through the property. The setter only
			// stores the value, so the effect is the same.
			tmp.m_ClientCertificateRequired = m_ClientCertificateRequired;
            tmp.Timeout = m_Timeout;
			tmp.KeepAliveTimeout = m_KeepAliveTimeout;
            // SslProtocolType is copied by plain assignment, like the other values.
            tmp.SslProtocolType = m_SslProtocolType;
            // The clone holds the same seven values as the source.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(ReceiveSetting obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Port
                if (!(obj.Port.Equals(m_Port)))
                {
                    // The value fields Port and Ssl are checked before the nullable certificate
                    // path, and the first difference returns false.
                    return false;
                }
                //★obj.Ssl
                if (!(obj.Ssl.Equals(m_Ssl)))
                {
                    return false;
                }
                //★obj.CertificateFilePath
                if (m_CertificateFilePath == null && obj.CertificateFilePath == null)
                {
                    //無視
                }
                else if (m_CertificateFilePath == null || obj.CertificateFilePath == null)
                {
                    // Null on exactly one side is a mismatch, and both null moves on to
                    // ClientCertificateRequired.
                    return false;
                }
                if (m_CertificateFilePath != null && obj.CertificateFilePath != null)
                {
                    // The path is compared as exact ordinal text, so the same file written with a
                    // different letter case or separator counts as different.
                    if (!(obj.CertificateFilePath.Equals(m_CertificateFilePath)))
                    {
                        return false;
                    }
                }
				//★obj.ClientCertificateRequired
                if (!(obj.ClientCertificateRequired.Equals(m_ClientCertificateRequired)))
                {
                    // The remaining checks compare the flag and the two timeouts with their own
                    // Equals, so both ints must hold the same number.
                    return false;
                }

                //★obj.Timeout
                if (!(obj.Timeout.Equals(m_Timeout)))
                {
                    return false;
                }
                //★obj.KeepAliveTimeout
				if (!(obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout)))
                {
                    return false;
                }
                //★obj.SslProtocolType
				if (!(obj.SslProtocolType.Equals(m_SslProtocolType)))
                {
                    // The protocol type is compared last through its own Equals.
                    return false;
                }
                // It returns true only when all seven fields match.
                return true;

            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>受信ポート番号</summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
        /// <summary>受信SSL</summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }
        /// <summary>X509証明書ファイルのフルパス※SSL時必要</summary>
        public string CertificateFilePath
        {
            get { return m_CertificateFilePath; }
            set { m_CertificateFilePath = value; }
        }
		/// <summary>クライアント証明書要求</summary>
        public bool ClientCertificateRequired
        {
            get { return m_ClientCertificateRequired; }
            set { m_ClientCertificateRequired = value; }
        }
        /// <summary>受信タイムアウト（秒）</summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
		/// <summary>Keep-Aliveタイムアウト（秒）</summary>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }
        /// <summary>Keep-AliveのSSlサポートバージョン</summary>
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }
        #endregion
    }
    /// <summary>
    /// 送信設定情報
    /// </summary>
    public class SendSetting
    {
        #region メンバー変数
        /// <summary>ポート番号</summary>
        private int m_Port;
        /// <summary>SSL</summary>
        private bool m_Ssl;
        /// <summary>X509証明書ファイルのフルパス※SSL時必要</summary>
        private string m_CertificateFile;
        /// <summary>タイムアウト（秒）</summary>
        private int m_Timeout;
        /// <summary>同期OpenAPIのバージョン</summary>
        private OpenAPIVersion m_OpenAPIVersion;
        /// <summary>同期OpenAPIの認証情報</summary>
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        /// <summary>Proxyの設定情報</summary>
        private ProxySetting m_ProxySetting;
        /// <summary>SSlサポートバージョン</summary>
        private SslProtocolType m_SslProtocolType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendSetting()
        {
            // The three nested objects start null, while Port, Timeout and Ssl keep their defaults
            // of 0 and false until set.
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public SendSetting Clone()
        {
            //実体を作成する。
            SendSetting tmp = new SendSetting();
            //メンバをクローンする。
            tmp.Port = m_Port;
            // The values are copied first, and then each non-null nested object is cloned.
            tmp.Ssl = m_Ssl;
            tmp.Timeout = m_Timeout;
            tmp.CertificateFile = m_CertificateFile;
            //OpenAPIVersion
            if (m_OpenAPIVersion != null)
            {
                // The copy gets its own OpenAPIVersion tree, including new ProtocolVersion and
                // ImplementVersion objects where those are set.
                tmp.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            //OpenAPIAuthentication
            if (m_OpenAPIAuthentication != null)
            {
                // The authentication object is cloned, so its UserName and Password can be changed
                // on the copy without touching the source.
                tmp.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            //ProxySetting
            if (m_ProxySetting != null)
            {
                // This uses ProxySetting.Clone, which builds a new NetworkCredential for the copy.
                tmp.ProxySetting = m_ProxySetting.Clone();
            }
            //SslProtocolType
            tmp.SslProtocolType = m_SslProtocolType;
            // Nested objects that were null in the source stay null in the copy because of the
            // constructor.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(SendSetting obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Port
                if (!(obj.Port.Equals(m_Port)))
                {
                    // The checks run in the order Port, Ssl, Timeout, certificate path, the three
                    // nested objects and then SslProtocolType, returning false at the first
                    // difference.
                    return false;
                }
                //★obj.Ssl
                if (!(obj.Ssl.Equals(m_Ssl)))
                {
                    return false;
                }
                //★obj.Timeout
                if (!(obj.Timeout.Equals(m_Timeout)))
                {
                    return false;
                }
                //★obj.CertificateFile
                if (m_CertificateFile == null && obj.m_CertificateFile == null)
                {
                    //無視
                }
                else if (m_CertificateFile == null || obj.m_CertificateFile == null)
                {
                    // The other instance's private field can be read directly because access is
                    // per class in C#. It holds the same value the CertificateFile property
                    // returns.
                    return false;
                }
                if (m_CertificateFile != null && obj.m_CertificateFile != null)
                {
                    // The certificate path is compared as exact ordinal text.
                    if (!(obj.m_CertificateFile.Equals(m_CertificateFile)))
                    {
                        return false;
                    }
                }
                //★obj.OpenAPIVersion
                if (m_OpenAPIVersion == null && obj.OpenAPIVersion == null)
                {
                    //無視
                }
                else if (m_OpenAPIVersion == null || obj.OpenAPIVersion == null)
                {
                    // Example: this has an OpenAPIVersion and obj has none, so it returns false
                    // even if both have equal Proxy settings.
                    return false;
                }
                if (m_OpenAPIVersion != null && obj.OpenAPIVersion != null)
                {
                    // This delegates to OpenAPIVersion.Equals, which in turn compares
                    // ProtocolVersion and ImplementVersion.
                    if (!(obj.OpenAPIVersion.Equals(m_OpenAPIVersion)))
                    {
                        return false;
                    }
                }

                //★obj.OpenAPIAuthentication
                if (m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication == null)
                {
                    //無視
                }
                else if (m_OpenAPIAuthentication == null || obj.OpenAPIAuthentication == null)
                {
                    return false;
                }
                if (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null)
                {
                    // This delegates to OpenAPIAuthentication.Equals, which compares UserName and
                    // Password ordinally.
                    if (!(obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication)))
                    {
                        return false;
                    }
                }

                //★obj.ProxySetting
                if (m_ProxySetting == null && obj.ProxySetting == null)
                {
                    //無視
                }
                else if (m_ProxySetting == null || obj.ProxySetting == null)
                {
                    // Null on exactly one side is a mismatch, and both null skips the proxy
                    // comparison.
                    return false;
                }
                if (m_ProxySetting != null && obj.ProxySetting != null)
                {
                    // Proxy equality covers Enable, address and credential name, password and domain.
                    if (!(obj.ProxySetting.Equals(m_ProxySetting)))
                    {
                        return false;
                    }
                }

                //★obj.SslProtocolType
                if (!(obj.SslProtocolType.Equals(m_SslProtocolType)))
                {
                    // The protocol type is checked last, after all nested objects have matched.
                    return false;
                }
                // It returns true only when every value field matches and each nested object is
                // null on both sides or equal by its own Equals.
                return true;

            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>ポート番号</summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
        /// <summary>SSL</summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }
        /// <summary>X509証明書ファイルのフルパス※SSL時必要</summary>
        public string CertificateFile
        {
            get { return m_CertificateFile; }
            set { m_CertificateFile = value; }
        }
        /// <summary>タイムアウト（秒）</summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        /// <summary>同期OpenAPIのバージョン</summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return m_OpenAPIVersion; }
            set { m_OpenAPIVersion = value; }
        }
        /// <summary>同期OpenAPIの認証情報</summary>
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return m_OpenAPIAuthentication; }
            set { m_OpenAPIAuthentication = value; }
        }
        /// <summary>Proxyの設定情報</summary>
        public ProxySetting ProxySetting
        {
            get { return m_ProxySetting; }
            set { m_ProxySetting = value; }
        }
        /// <summary>SSlサポートバージョン</summary>
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }
        #endregion
    }
    #endregion
  
}
