/*
 * Holds the Enable string for browser reloads in a function limitation request, with a copy and an
 * equality check that both work on that one value. The value stays as text; Equals treats two
 * instances as the same only when both strings are null or both match character for character, so
 * "true", "True" and "1" are three distinct settings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ブラウザリロードに関する設定を表すクラスです。
    /// </summary>
    public class BrowserReloadInformation
    {
        /// <summary>
        /// ブラウザかhttp、httpsから開始するURlを入力した時リロードを使わせ、ウィンドウを再読み込みさせるかどうかを示す真偽値を指定します。
        /// true:リロードを使わせ、ウィンドウを再読み込みさせる 
        /// false: リロードを使わせず、ウィンドウを再読み込みさせない
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public BrowserReloadInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BrowserReloadInformation Clone()
        {
            BrowserReloadInformation clone = new BrowserReloadInformation();
            // Copying the reference is enough because the string cannot be changed afterwards.
            clone.Enable = m_Enable;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(BrowserReloadInformation obj)
        {
            // Comparing with null always gives false, even if this flag is null.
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
                    // The ordinal comparison means "false" against "false " with a trailing space
                    // is a mismatch.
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
        /// ブラウザかhttp、httpsから開始するURlを入力した時リロードを使わせ、ウィンドウを再読み込みさせるかどうかを示す真偽値を取得または設定します。
        /// true:リロードを使わせ、ウィンドウを再読み込みさせる 
        /// false: リロードを使わせず、ウィンドウを再読み込みさせない
        /// </summary>
        /// <remarks>
        /// ブラウザかhttp、httpsから開始するURlを入力した時リロードを使わせ、ウィンドウを再読み込みさせるかどうかを示す真偽値を指定します。
        /// true:リロードを使わせ、ウィンドウを再読み込みさせる 
        /// false: リロードを使わせず、ウィンドウを再読み込みさせない
        /// </remarks>
        public string Enable
        {
            get 
            { 
                return m_Enable;
            }
            set 
            {
                // Any string, including null or empty, is accepted without validation.
                m_Enable = value;
            }
        }
    }
}
