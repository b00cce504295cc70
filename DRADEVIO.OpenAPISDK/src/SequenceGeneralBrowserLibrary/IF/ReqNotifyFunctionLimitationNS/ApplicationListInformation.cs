/*
 * Carries one Enable flag for the application list inside a function limitation request, kept as
 * text rather than as a bool. Clone copies the text and Equals compares it as a string, so the
 * meaning of the flag is left to whoever reads the value. Any string, including null or empty, is
 * accepted.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// アプリケーションリストに関する設定を表すクラスです。
    /// </summary>
    public class ApplicationListInformation
    {
        /// <summary>
        /// アプリケーションリストを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ApplicationListInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ApplicationListInformation Clone()
        {
            ApplicationListInformation clone = new ApplicationListInformation();
            // Sharing the string reference is enough because strings are immutable.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(ApplicationListInformation obj)
        {
            // A null argument never matches, even if this flag is null too.
            if (obj != null)
            {
                // Null on exactly one side makes the objects unequal; null on both sides counts as
                // equal.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((m_Enable != null && obj.Enable != null))
                {
                    // The check is ordinal and case-sensitive, so "true" and "True" do not match.
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// アプリケーションリストを使用するかを示す真偽値を取得または設定します。true:使用する false:使用しない
        /// </summary>
        /// <remarks>
        /// アプリケーションリストを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // No parsing or check takes place; "yes" is stored just as readily as "true".
                m_Enable = value;
            }
        }
    }
}
