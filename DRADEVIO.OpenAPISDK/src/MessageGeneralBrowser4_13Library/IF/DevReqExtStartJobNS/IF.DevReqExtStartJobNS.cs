/*
 * Holds a user's ID and name as two nullable strings, with a Clone that copies both into a new
 * instance and an Equals overload that compares them field by field. Both methods read this
 * object's backing fields directly and the other object's values through its properties. The type
 * has no validation and needs no call order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtStartJobNS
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
            // Only string references are copied, but because .NET strings are immutable, changing
            // either object's properties later never affects the other.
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
            // A null argument falls through to the final return false. This overload takes a User
            // and does not override object.Equals.
            if (obj != null)
            {
                //ID
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null )
                {
                    // Exactly one side having a null ID counts as a difference.
                    return false;
                }
                else
                {
                    // Two null IDs count as equal and fall through to the name check. Two non-null
                    // IDs go through string.Equals, which is ordinal and case-sensitive, so "a"
                    // and "A" differ.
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
                // Reached only when both fields match under these rules, so two users with every
                // field null are equal.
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
