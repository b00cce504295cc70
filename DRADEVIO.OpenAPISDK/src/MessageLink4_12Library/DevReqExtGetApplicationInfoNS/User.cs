/*
 * A user record holding a name and a GUID string, with a copy method and a field-by-field equality
 * check; Clone fills a new instance through the property setters, and Equals compares both fields.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtGetApplicationInfoNS
{
    /// <summary>
    /// Hold User info.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Both fields start as null, so two freshly constructed User objects compare equal.
        /// </summary>
        private string m_Name;
        private string m_GUID;

        /// <summary>
        /// Constructor.
        /// </summary>
        public User()
        {

        }

        /// <summary>
        /// Clone(deep copy) of User object.
        /// </summary>
        /// <returns>Clone object of User<returns>
        public User Clone()
        {
            // The copy shares the same string instances as the original, which is enough because
            // strings cannot be changed in place.
            User user = new User();
            user.Name = m_Name;
            user.GUID = m_GUID;
            return user;
        }

        /// <summary>
        /// 引数objと現在のインスタンスが等しいかどうか判断するメソッド。
        /// </summary>
        /// <param name="obj">比較するUserクラスのインスタンス。</param>
        /// <returns>同じと判断した場合、true。それ以外はfalse。</returns>
        public bool Equals(User obj)
        {
            // objがnullでない場合
            if (null != obj)
            {
                // For Name, null matches only null, and one null side alone means not equal.
                if (m_Name == null && obj.Name != null)
                {
                    return false;
                }
                if (m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (null != m_Name && null != obj.Name)
                {
                    // String.Equals here is ordinal and case-sensitive, so "abc" against "ABC"
                    // returns false.
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                // GUID gets the same null rules as Name and is compared as text, so the same GUID
                // written in lowercase and uppercase counts as different.
                if (m_GUID == null && obj.GUID != null)
                {
                    return false;
                }
                if (m_GUID != null && obj.GUID == null)
                {
                    return false;
                }
                if (null != m_GUID && null != obj.GUID)
                {
                    if (!obj.GUID.Equals(m_GUID))
                    {
                        return false;
                    }
                }
                //全てnullか、全てinstanceメンバ変数の中身が一致していた場合
                return true;
            }
            else
            {
                //引数で渡されたインスタンスがnullの場合
                return false;
            }
        }

        /// <summary>
        /// Name.
        /// </summary>
        /// <value>Name<value>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// GUID.
        /// </summary>
        /// <value>GUID<value>
        public string GUID
        {
            get
            {
                return m_GUID;
            }
            set
            {
                m_GUID = value;
            }
        }
    }
}
