/*
 * Carries a single Enable string for launching the browser, with a copy method and a string-based
 * equality test. Clone and Equals depend only on that field; null is a valid state that equals
 * only another null, and the text is compared exactly rather than read as a boolean.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ブラウザランチャーに関する設定を表すクラスです。
    /// </summary>
    public class BrowserLauncherInformation
    {
        /// <summary>
        /// ブラウザを起動するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public BrowserLauncherInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BrowserLauncherInformation Clone()
        {
            BrowserLauncherInformation clone = new BrowserLauncherInformation();
            // The string reference is shared, which is enough because strings are immutable.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(BrowserLauncherInformation obj)
        {
            // A null argument returns false even when this flag is null as well.
            if (obj != null)
            {
                // Null on exactly one side makes the objects unequal.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((m_Enable != null && obj.Enable != null))
                {
                    // The strings must match character for character, so "true" and "True" differ.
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
        /// ブラウザを起動するかを示す真偽値を取得または設定します。true:使用する false:使用しない
        /// </summary>
        /// <remarks>
        /// ブラウザを起動するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // The value is stored as given; no parsing into a boolean happens here.
                m_Enable = value;
            }
        }
    }
}
