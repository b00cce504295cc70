/*
 * Keeps one Enable string saying whether the box setting is used, along with Clone and Equals that
 * look only at that string. Its shape matches BoxInformation, but the two are separate types, and
 * neither Equals overload accepts an instance of the other. Stored text is not checked, so values
 * other than true or false pass through.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ボックスアプリケーションに関する設定を表すクラスです。
    /// </summary>
    public class BoxSettingInformation
    {
        /// <summary>
        /// ボックスを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public BoxSettingInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BoxSettingInformation Clone()
        {
            BoxSettingInformation clone = new BoxSettingInformation();
            // The copy holds the same immutable string, which leaves no shared state that can
            // change.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(BoxSettingInformation obj)
        {
            // Comparing against null always yields false.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch; null on both sides is a match.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((m_Enable != null && obj.Enable != null))
                {
                    // The comparison is ordinal, so leading spaces or letter case make two flags
                    // differ, for example " true" against "true".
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
        /// ボックスを使用するかを示す真偽値を取得または設定します。true:使用する false:使用しない
        /// </summary>
        /// <remarks>
        /// ボックスを使用するかを示す真偽値を指定します。true:使用する false:使用しない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // The value is stored without trimming or validation.
                m_Enable = value;
            }
        }
    }
}
