/*
 * Holds a request message with a FunctionVersion, an OperatorInfo from this namespace that carries
 * a user name and password, and a DeviceLock string, each behind a get/set property. XML
 * conversion goes through DataModelsBase. Clone and Equals walk the three members in declaration
 * order, handling nested objects through their own methods and the string directly. Nothing is
 * validated, so any member may be null at any point.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLoginNS
{
    /// <summary>
    /// AppReqExtLogin（ログイン要求）を扱うクラス。
    /// </summary>
    public class AppReqExtLogin : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // OperatorInfo
        private OperatorInfo m_OperatorInfo;
        // DeviceLock
        private String m_DeviceLock;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppReqExtLogin()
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

        public AppReqExtLogin XmlDeserialize(string s)
        {
            // Casting through object lets the conversion compile whatever the base method's return
            // type is. It fails with InvalidCastException if the XML yields another type.
            return (AppReqExtLogin)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppReqExtLogin Clone()
        {
            // The copy starts with every member null, so members that are null here need no
            // handling in the copy.
            AppReqExtLogin a = new AppReqExtLogin();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            // OperatorInfo.Clone returns a new OperatorInfo holding the same UserName and
            // UserPassword strings. Replacing either value on the copy leaves this message
            // unchanged.
            if (m_OperatorInfo != null)
            {
                // OperatorInfo *//
                a.OperatorInfo = m_OperatorInfo.Clone();
            }

            // DeviceLock
            a.DeviceLock = m_DeviceLock;
            // DeviceLock was shared as a string reference just above. Strings are immutable, so
            // the two instances stay independent.
            return a;
        }

		/// <summary>
		/// This hides Object.Equals rather than overriding it. Calls through an object reference
		/// still compare references.
		/// </summary>
		public new bool Equals(AppReqExtLogin obj)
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
		        // This resolves to OperatorInfo.Equals(OperatorInfo) in this namespace, which
		        // requires both UserName and UserPassword to match.
		        if ((m_OperatorInfo != null) && (obj.OperatorInfo != null) && (!obj.OperatorInfo.Equals(m_OperatorInfo)))
		        {
		            return false;
		        }
		        // DeviceLock
		        if (((m_DeviceLock == null) && (obj.DeviceLock != null)) ||
		            ((m_DeviceLock != null) && (obj.DeviceLock == null)))
		        {
		            return false;
		        }
		        // The comparison is ordinal and case-sensitive. For example, DeviceLock "x"
		        // against "X" returns false here.
		        if ((m_DeviceLock != null) && (obj.DeviceLock != null) && (!obj.DeviceLock.Equals(m_DeviceLock)))
		        {
		            return false;
		        }

		        // Reached only when all three members matched, where a member null on both sides
		        // counts as a match.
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
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        /// <title>DeviceLock</title>
		/// <summary>
		/// DeviceLockを取得または設定します。
		/// </summary>
        public string DeviceLock
        {
            get { return m_DeviceLock; }
            set { m_DeviceLock = value; }
        }

        
    }

}
