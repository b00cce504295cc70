/*
 * Holds a user's name and GUID as plain strings, with a copy method and a field-by-field value
 * comparison. Clone builds a new instance through the public properties, and Equals compares the
 * two fields in turn, treating null as a value that matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// ユーザー
    /// </summary>
    public class User
    {
        /// <summary> ユーザー名 </summary>
        private string m_Name;
        /// <summary> ユーザーのGUID </summary>
        private string m_GUID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// 複製を作成する
        /// </summary>
        /// <returns>複製したユーザー</returns>
        public User Clone()
        {
            // Copying the string references is enough, since strings are immutable; later edits to
            // either object don't affect the other.
            User user = new User();
            user.Name = m_Name;
            user.GUID = m_GUID;
            return user;
        }
        /// <summary>
        /// EquelT関数
        /// </summary>
        /// <param name="obj">ユーザー</param>
        /// <returns>一致する場合true</returns>
        public bool Equals(User obj)
        {
            bool result = false;
            if (obj != null)
            {
                // Exactly one side null means the names differ.
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    // Ordinal, case-sensitive comparison, so "Sato" and "sato" are unequal.
                    result = obj.Name.Equals(m_Name);
                    if(!result)
                    {
                        return false;
                    }

                }
                // GUIDs are compared as text, so "ABC" and "abc" count as different.
                if ((m_GUID == null && obj.GUID != null) || (m_GUID != null && obj.GUID == null))
                {
                    return false;
                }

                if (m_GUID != null && obj.GUID != null)
                {
                    result = obj.GUID.Equals(m_GUID);
                    if (!result)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached when both fields match, including the case where both sides have null names
            // and null GUIDs.
            return true;
        }
        #region プロパティ
        /// <summary>
		/// ユーザー名プロパティ
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			// Any string is accepted, including null or empty.
			set { m_Name = value; }
		}
        /// <summary>
        /// GUIDのプロパティ
        /// </summary>
		public string GUID
		{
			get { return m_GUID; }
			set { m_GUID = value; }
		}
		#endregion
    }
}
