/*
 * Holds the Enable flag for the box application inside a function limitation request as a string,
 * together with a copy and a value comparison. The flag is not parsed, so any text, or null, can
 * be stored, and Equals judges two instances only by whether those strings match exactly.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ボックスアプリケーションに関する設定を表すクラスです。
    /// </summary>
    public class BoxInformation
    {
        /// <summary>
        /// ボックスアプリケーションを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public BoxInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BoxInformation Clone()
        {
            BoxInformation clone = new BoxInformation();
            // Copying the reference is enough, since the string cannot be changed in place.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(BoxInformation obj)
        {
            // A null argument never equals, even when this flag is null.
            if (obj != null)
            {
                // One null flag and one set flag are unequal; two null flags fall through to true.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((m_Enable != null && obj.Enable != null))
                {
                    // Letter case matters: "false" and "False" are different values here.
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
        /// ボックスアプリケーションを使用するかを示す真偽値を取得または設定します。true:使用する false:使用しない
        /// </summary>
        /// <remarks>
        /// ボックスアプリケーションを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // Any string is accepted, so values other than true or false pass through
                // unchanged.
                m_Enable = value;
            }
        }
    }
}
