/*
 * Holds one AuthKey string for the enclosing request. Clone makes a new instance that carries the
 * same key. Equals reports whether two instances carry matching keys, where null matches only null
 * and a null argument never matches.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS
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
            // The fresh instance has AuthKey null until the next assignment. Copying the string
            // reference is enough, because strings cannot be changed in place.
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
		        // The comparison is ordinal and case-sensitive. For example, keys "k" and "K"
		        // return false here, while two instances that both lack a key reach return true.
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
