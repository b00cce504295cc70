/*
 * A message data model with four optional parts (a FunctionVersion, an ApplicationRegistration, a
 * DeviceInformation and a User), plus two leaf classes that each wrap one string. Every class has
 * the same pair of operations. Clone copies the object by calling Clone on each non-null part, and
 * Equals compares part by part through each part's own Equals, so both walk down the tree of
 * parts. XML conversion is left to the DataModelsBase base class, and this class only narrows the
 * type of the deserialized result.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtGetApplicationInfoNS
{
    #region DevReqExtGetApplicationInfo_Request

    /// <summary>
    /// 機能拡張アプリケーション情報取得要求
    /// </summary>
    public class DevReqExtGetApplicationInfo : DataModelsBase
    {
        #region メンバ変数
        /// <summary>機能拡張アプリケーションバージョン管理情報</summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>機能拡張アプリケーション登録先情報</summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>機器ID</summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary>ユーザ情報</summary>
        private User m_User;
        #endregion
        #region コンストラクタ
        /// <summary>
		/// コンストラクタ
        /// </summary>
        public DevReqExtGetApplicationInfo()
        {
            // All four parts start null. Clone and Equals both treat a null part as absent rather
            // than as an error, so a freshly built request can be cloned or compared before any
            // part is set.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // The whole serialization is done by the base class, and this method only exposes it
            // under this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ
        /// </summary>
        /// <returns>復元したオブジェクト</returns>
        public DevReqExtGetApplicationInfo XmlDeserialize(string s)
        {
            // The cast narrows the base result to this type. A string that yields an object of
            // another type throws InvalidCastException here, while a null result passes through
            // the cast as null.
            return (DevReqExtGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DevReqExtGetApplicationInfo Clone()
        {
            //実体を作成する。
            DevReqExtGetApplicationInfo tmp = new DevReqExtGetApplicationInfo();
            //メンバをクローンする。
            //FunctionVersion
            if (m_FunctionVersion != null)
            {
                // Each non-null part is copied through its own Clone method, and a null part is
                // skipped. A skipped part stays null in the copy because the constructor set it
                // so.
                tmp.FunctionVersion = m_FunctionVersion.Clone();
            }
            //ApplicationRegistration
            if (m_ApplicationRegistration != null)
            {
                tmp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            //DeviceInformation
            if (m_DeviceInformation != null)
            {
                tmp.DeviceInformation = m_DeviceInformation.Clone();
            }
            //User
            if (m_User != null)
            {
                tmp.User = m_User.Clone();
            }
            // The copy is a new instance, so assigning a different part object on it later does
            // not change the source's part fields.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(DevReqExtGetApplicationInfo obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.FunctionVersion
                if (m_FunctionVersion == null && obj.FunctionVersion == null)
                {
                    //無視
                }
                else if (m_FunctionVersion == null || obj.FunctionVersion == null)
                {
                    // Exactly one side null counts as a mismatch. Both null counts as a match and
                    // falls through to the next part.
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // This is only reached with both parts set, and the comparison is handed to
                    // the part type's own Equals, called on the other object's part.
                    if (!(obj.FunctionVersion.Equals(m_FunctionVersion)))
                    {
                        return false;
                    }
                }

                //★obj.ApplicationRegistration
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration == null)
                {
                    //無視
                }
                else if (m_ApplicationRegistration == null || obj.ApplicationRegistration == null)
                {
                    // The same null rule applies to the registration part. Example: this request
                    // has a registration and obj has none, so it returns false here even if
                    // FunctionVersion matched.
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // This calls ApplicationRegistration.Equals below, which compares the single
                    // Node string.
                    if (!(obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
                    {
                        return false;
                    }
                }

                //★obj.DeviceInformation
                if (m_DeviceInformation == null && obj.DeviceInformation == null)
                {
                    //無視
                }
                else if (m_DeviceInformation == null || obj.DeviceInformation == null)
                {
                    return false;
                }
                if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    // This calls DeviceInformation.Equals below, which compares the single
                    // DeviceID string.
                    if (!(obj.DeviceInformation.Equals(m_DeviceInformation)))
                    {
                        return false;
                    }
                }

                //★obj.User
                if (m_User == null && obj.User == null)
                {
                    //無視
                }
                else if (m_User == null || obj.User == null)
                {
                    return false;
                }
                if (m_User != null && obj.User != null)
                {
                    // The User part is compared last, so a User difference is found only after the
                    // other three parts have matched.
                    if (!(obj.User.Equals(m_User)))
                    {
                        return false;
                    }
                    
                }
                // It is reached only when all four parts matched, each either null on both sides
                // or equal by its own Equals. Example: two new requests with nothing set return
                // true.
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
        /// <summary>
        /// 機能拡張アプリケーションバージョン管理情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// 機能拡張アプリケーション登録先情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// 機器ID
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
        /// <summary>
        /// ユーザ情報(※)
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
        #endregion
    }



    /// <summary>
    /// 機能拡張アプリケーション登録先情報
    /// </summary>
    public class ApplicationRegistration
    {
        #region メンバ変数
        /// <summary>送信先URI</summary>
        private string m_Node;
        #endregion

        #region コンストラクタ
        /// <summary>
		/// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ApplicationRegistration Clone()
        {
            //実体を作成する。
            ApplicationRegistration tmp = new ApplicationRegistration();
            //メンバをクローンする。
            tmp.Node = m_Node;
            // The string reference is copied as is. Strings are immutable, so the copy cannot be
            // changed through the source.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.Node
                if (m_Node == null && obj.Node == null)
                {
                    //無視
                }
                else if (m_Node == null || obj.Node == null)
                {
                    // Null on one side only is a mismatch. Null on both sides matches.
                    return false;
                }
                if (m_Node != null && obj.Node != null)
                {
                    // Instance string.Equals is ordinal and case-sensitive, so "Node" and "node"
                    // differ and no trimming is done.
                    if (!(obj.Node.Equals(m_Node)))
                    {
                        return false;
                    }
                }
                // It returns true when Node is null on both sides or holds the same characters on
                // both.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>送信先URI</summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        #endregion
    }

    /// <summary>
    /// 機器ID
    /// </summary>
    public class DeviceInformation
    {
        #region メンバ変数
        /// <summary>機器ID</summary>
        private string m_DeviceID;
        #endregion
        #region コンストラクタ
        /// <summary>
		/// コンストラクタ
        /// </summary>
        public DeviceInformation()
        {}
        #endregion
        #region メソッド
        /// <summary>
        /// オブジェクトの複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DeviceInformation Clone()
        {
            //実体を作成する。
            DeviceInformation tmp = new DeviceInformation();
            //メンバをクローンする。
            tmp.DeviceID = m_DeviceID;
            // DeviceID is shared by reference, which is enough for an immutable string.
            return tmp;
        }
        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同一、false:不一致</returns>
        public bool Equals(DeviceInformation obj)
        {

            //自クラスに保持しているオブジェクトの判定

            if (obj != null)
            {
                //★obj.DeviceID
                if (m_DeviceID == null && obj.DeviceID == null)
                {
                    //無視
                }
                else if (m_DeviceID == null || obj.DeviceID == null)
                {
                    // A DeviceInformation whose DeviceID is unset never equals one with any
                    // DeviceID, even an empty string.
                    return false;
                }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    // The comparison is ordinal and case-sensitive, so "ABC" and "abc" are
                    // different IDs.
                    if (!(obj.DeviceID.Equals(m_DeviceID)))
                    {
                        return false;
                    }
                }
                // It returns true when DeviceID is null on both sides or has equal text on both.
                return true;

            }
            else
            {
                return false;
            }
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// 機器ID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
        #endregion
    }
    #endregion
}
