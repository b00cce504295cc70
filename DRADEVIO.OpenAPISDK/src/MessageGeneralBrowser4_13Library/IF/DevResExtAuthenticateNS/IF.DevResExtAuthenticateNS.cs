/*
 * Carries a user's ID and name as two nullable strings. Clone builds a new instance holding the
 * same two values, and an Equals overload checks the ID first and then the name. The methods use
 * this object's fields and the other object's properties, and nothing constrains the order in
 * which they are called.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// ユーザー情報
    /// </summary>
    public class User
    {
        //ID
        private string m_ID;
        //ユーザー名
        private string m_Name;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// クローン生成
        /// </summary>
        /// <returns></returns>
        public User Clone()
        {
            // Copies references only, which is harmless for immutable strings; later assignments
            // to either object stay independent.
            User user = new User();
            user.ID = this.m_ID;
            user.Name = this.m_Name;
            return user;
        }

        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>True：同一 / False：異なる</returns>
        public bool Equals(User obj)
        {
            // A null argument skips every check and returns false. Collections that rely on
            // object.Equals and GetHashCode do not call this overload.
            if (obj != null)
            {
                //ID
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null )
                {
                    // A mismatch in nullness, such as this ID null and the other ID "7", returns
                    // false immediately.
                    return false;
                }
                else
                {
                    // Only when both IDs are set does it do an ordinal, case-sensitive comparison.
                    // Two null IDs match and the name check follows.
                    if (this.m_ID != null && obj.ID != null)
                    {
                        if (!obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                    }
                }

                //ユーザー名
                if (this.m_Name == null && obj.Name != null ||
                    this.m_Name != null && obj.Name == null )
                {
                    return false;
                }
                else
                {
                    if (this.m_Name != null && obj.Name != null)
                    {
                        if (!obj.Name.Equals(this.m_Name))
                        {
                            return false;
                        }
                    }
                }
                // Both fields passed, with null treated as equal only to null.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
