/*
 * Holds a user name and password pair for the login request. Clone returns a new instance that
 * refers to the same two strings. Equals compares UserName first and UserPassword second, and
 * stops at the first difference. A member that is null on both sides counts as matching.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLoginNS
{
	/// <summary>
	/// NV_OperatorInfo（実行者情報）
	/// </summary>
	public class OperatorInfo
	{
		
        /*=====メンバー=====*/

        // UserName
        private String m_UserName;
        // UserPassword
        private String m_UserPassword;

        //--------------------------------------------------
        /// <title>コンストラクタ</title>
        /// <summary>
        /// コンストラクタです
        /// </summary>
        //--------------------------------------------------
		public OperatorInfo()
		{
		}

        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public OperatorInfo Clone()
        {
            // The new instance has both strings null until the two assignments below. Sharing
            // string references is enough, because strings cannot change in place.
            OperatorInfo a = new OperatorInfo();


            // UserName
            a.UserName = m_UserName;
            // UserPassword
            a.UserPassword = m_UserPassword;

            return a;
        }
		
		public new bool Equals(OperatorInfo obj)
		{
		    // A null argument skips both checks and reaches return false.
		    if (obj != null)
		    {
		        // UserName
		        if (((m_UserName == null) && (obj.UserName != null)) ||
		            ((m_UserName != null) && (obj.UserName == null)))
		        {
		            return false;
		        }
		        // For example, UserName "u" on both sides passes here. A differing UserPassword
		        // then returns false at the second pair of checks.
		        if ((m_UserName != null) && (obj.UserName != null) && (!obj.UserName.Equals(m_UserName)))
		        {
		            return false;
		        }
		        // UserPassword
		        if (((m_UserPassword == null) && (obj.UserPassword != null)) ||
		            ((m_UserPassword != null) && (obj.UserPassword == null)))
		        {
		            return false;
		        }
		        // The password comparison is also ordinal and case-sensitive. Null on both sides
		        // passes through to return true.
		        if ((m_UserPassword != null) && (obj.UserPassword != null) && (!obj.UserPassword.Equals(m_UserPassword)))
		        {
		            return false;
		        }

		        return true;
		    }
		    return false;
		} 
		
        //--------------------------------------------------
        // プロパティ
        //--------------------------------------------------

        /// <title>UserName</title>
		/// <summary>
		/// UserNameを取得または設定します。
		/// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <title>UserPassword</title>
		/// <summary>
		/// UserPasswordを取得または設定します。
		/// </summary>
        public string UserPassword
        {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }


	}
}
