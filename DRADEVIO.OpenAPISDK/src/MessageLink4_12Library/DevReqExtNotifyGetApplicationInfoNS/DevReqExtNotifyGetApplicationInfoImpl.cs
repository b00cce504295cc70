/*
 * Two single-string classes, ApplicationRegistration and DeviceInformation, each with a Clone and
 * an Equals. Clone copies the string reference, which is enough because strings are immutable.
 * Equals treats null on both sides as equal, null on one side as unequal, and otherwise compares
 * the text ordinally. Classes with the same names and the same members exist in the
 * DevReqExtGetApplicationInfoNS namespace, so code that imports both namespaces has to qualify
 * these names.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    #region ExtNotifyGetApplicationInfo_Response
    /// <summary>
    /// ApplicationRegistration
    /// 機能拡張アプリケーション登録先情報(※)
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
            // The copy holds the same Node string, and later setting Node on either object leaves
            // the other unchanged.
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
                    // Null on exactly one side is a mismatch, so an unset Node never equals an
                    // empty string.
                    return false;
                }
                if (m_Node != null && obj.Node != null)
                {
                    // Ordinal, case-sensitive comparison: the same address in different letter
                    // case counts as different.
                    if (!(obj.Node.Equals(m_Node)))
                    {
                        return false;
                    }
                }
                // It is reached when Node is null on both sides or equal by ordinal comparison.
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
        /// <summary>送信先URI</summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        #endregion
    }

    /// <summary>
    /// DeviceInformation
    /// 機器ID(※)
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
            // Like ApplicationRegistration.Clone, only the string reference is copied, and no
            // other state exists to copy.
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
                    // Null on exactly one side is a mismatch. Both null falls through to the final
                    // true.
                    return false;
                }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    // The comparison is ordinal and case-sensitive with no trimming, so "dev1" and
                    // "dev1 " differ.
                    if (!(obj.DeviceID.Equals(m_DeviceID)))
                    {
                        return false;
                    }
                }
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
