/*
 * Stores the browser's Enable flag for a function limitation request as text, and provides a copy
 * and an equality check on it. ApplicationStartRequestInformation clones and compares this type
 * when its browser part is set, so a field added here has to be carried into both Clone and
 * Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ブラウザに関する設定を表すクラスです。
    /// </summary>
    public class BrowserInformation
    {
        /// <summary>
        /// ブラウザを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public BrowserInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BrowserInformation Clone()
        {
            BrowserInformation clone = new BrowserInformation();
            // Sharing the immutable string reference makes the copy independent of this object.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(BrowserInformation obj)
        {
            // A null argument gives false whatever this flag holds.
            if (obj != null)
            {
                // Exactly one null flag means unequal; two null flags are treated as the same
                // setting.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((m_Enable != null && obj.Enable != null))
                {
                    // Ordinal, case-sensitive comparison: "TRUE" and "true" are different
                    // settings.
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
        /// ブラウザを使用するかを示す真偽値を取得または設定します。true:使用する false:使用しない
        /// </summary>
        /// <remarks>
        /// ブラウザを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // The setter accepts any string, including null, with no check.
                m_Enable = value;
            }
        }
    }
}
