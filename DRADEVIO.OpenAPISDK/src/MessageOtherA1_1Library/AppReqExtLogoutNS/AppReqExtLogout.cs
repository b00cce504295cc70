/*
 * Holds a request message with a FunctionVersion and an OperatorInfo from this namespace that
 * carries an AuthKey, each behind a get/set property. XML conversion is delegated to
 * DataModelsBase. Clone copies both nested objects through their own Clone methods when they are
 * present. Equals compares them in declaration order and treats null on both sides as a match.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLogoutNS
{
    /// <summary>
    /// AppReqExtLogout（ログアウト要求）を扱うクラス。
    /// </summary>
    public class AppReqExtLogout : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // OperatorInfo
        private OperatorInfo m_OperatorInfo;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppReqExtLogout()
        {
            // FunctionVersion
            m_FunctionVersion = null;
            // OperatorInfo
            m_OperatorInfo = null;
        }

        /*=====テスト支援用メソッド=====*/

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        //--------------------------------------------------

        public AppReqExtLogout XmlDeserialize(string s)
        {
            // The cast through object compiles whatever the base method's return type is. It
            // throws InvalidCastException when the XML yields a different type.
            return (AppReqExtLogout)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppReqExtLogout Clone()
        {
            // The copy starts with both members null. Only members that are present here need
            // cloning.
            AppReqExtLogout a = new AppReqExtLogout();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            // OperatorInfo.Clone in this namespace returns a new instance carrying the same
            // AuthKey string. Replacing the key on the copy does not reach this message.
            if (m_OperatorInfo != null)
            {
                // OperatorInfo *//
                a.OperatorInfo = m_OperatorInfo.Clone();
            }
            return a;
        }

		/// <summary>
		/// This hides Object.Equals only for calls typed as this class. Through an object
		/// reference, comparison stays reference equality.
		/// </summary>
		public new bool Equals(AppReqExtLogout obj)
		{
		    if (obj != null)
		    {
		        // FunctionVersion
		        if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) ||
		            ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
		        {
		            return false;
		        }
		        if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
		        {
		            return false;
		        }
		        // OperatorInfo
		        if (((m_OperatorInfo == null) && (obj.OperatorInfo != null)) ||
		            ((m_OperatorInfo != null) && (obj.OperatorInfo == null)))
		        {
		            return false;
		        }
		        // This resolves to OperatorInfo.Equals(OperatorInfo), so the operator check
		        // reduces to an ordinal comparison of AuthKey.
		        if ((m_OperatorInfo != null) && (obj.OperatorInfo != null) && (!obj.OperatorInfo.Equals(m_OperatorInfo)))
		        {
		            return false;
		        }

		        // Reached when both members matched. For example, two instances with equal
		        // FunctionVersions and no OperatorInfo on either side are equal.
		        return true;
		    }
		    return false;
		} 
		
        //--------------------------------------------------
        // プロパティ
        //--------------------------------------------------

        /// <title>FunctionVersion</title>
		/// <summary>
		/// FunctionVersionを取得または設定します。
		/// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <title>OperatorInfo</title>
		/// <summary>
		/// OperatorInfoを取得または設定します。
		/// </summary>
        public OperatorInfo OperatorInfo
        {
            // The setter stores the caller's object itself. Later changes the caller makes to it
            // show up in this message.
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        
    }

}
