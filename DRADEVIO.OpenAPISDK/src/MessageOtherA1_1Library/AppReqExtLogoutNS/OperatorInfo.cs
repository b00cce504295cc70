/*
 * Holds one AuthKey string for the enclosing request. Clone makes a new instance with the same
 * key. Equals matches two instances when their keys match ordinally or are both null, and never
 * matches a null argument.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLogoutNS
{
	/// <summary>
	/// NV_OperatorInfo（オペレーター情報）
	/// </summary>
	public class OperatorInfo
	{
		
        /*=====メンバー=====*/

        // AuthKey
        private String m_AuthKey;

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
            // The fresh instance has AuthKey null until the assignment below. Copying the string
            // reference suffices, because strings cannot be modified in place.
            OperatorInfo a = new OperatorInfo();


            // AuthKey
            a.AuthKey = m_AuthKey;

            return a;
        }
		
		public new bool Equals(OperatorInfo obj)
		{
		    if (obj != null)
		    {
		        // AuthKey
		        if (((m_AuthKey == null) && (obj.AuthKey != null)) ||
		            ((m_AuthKey != null) && (obj.AuthKey == null)))
		        {
		            return false;
		        }
		        // Ordinal, case-sensitive comparison. For example, "key" against "Key" returns
		        // false here.
		        if ((m_AuthKey != null) && (obj.AuthKey != null) && (!obj.AuthKey.Equals(m_AuthKey)))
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

        /// <title>AuthKey</title>
		/// <summary>
		/// AuthKeyを取得または設定します。
		/// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }


	}
}
