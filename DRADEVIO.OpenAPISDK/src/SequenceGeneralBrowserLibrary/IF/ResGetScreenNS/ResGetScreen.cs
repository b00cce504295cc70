/*
 * Pairs a Result with a Screen as a response model that converts to and from XML text through
 * DataModelsBase. Clone gives both parts their own copies through their Clone methods. Equals
 * compares Result before Screen, so a difference in Result returns false without looking at
 * Screen. XmlDeserialize and Clone are declared with new, so calls typed as DataModelsBase reach
 * the base versions.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS
{   
    /// <summary>
    /// レスポンスデータクラス画面情報取得
    /// </summary>
    public class ResGetScreen : DataModelsBase
    {
        /// <summary>
        /// 結果 
        /// </summary>
        private Result m_Result;

        /// <summary>
        ///  画面情報
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetScreen()
        {
            // Both parts start null, so a new response equals another new one.
            m_Result = null;
            m_Screen = null;
        }

        /// <summary>
        /// Xmlシリアライズ
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlデシリアライズ
        /// </summary>
        public new ResGetScreen XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base returns an object other than a ResGetScreen.
            return (ResGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone 
        /// </summary>
        public new ResGetScreen Clone()
        {
            ResGetScreen copy = new ResGetScreen();
            if (this.m_Result != null)
            {
                // Nested objects are cloned rather than shared, so edits to the copy's Result or
                // Screen leave this instance unchanged. Null parts stay null.
                copy.Result = this.m_Result.Clone();
            }
            if (this.m_Screen != null)
            {
                copy.Screen = this.m_Screen.Clone();
            }
            return copy;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(ResGetScreen obj)
        {
            if (obj != null)
            {
                // Null on only one side is a mismatch, while null on both sides counts as equal.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                if ((this.m_Screen == null && obj.Screen != null) || (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (this.m_Screen != null && obj.Screen != null)
                {
                    // Once both sides are non-null, the comparison is handed to Screen.Equals.
                    if (!obj.Screen.Equals(this.m_Screen))
                    {
                        return false;
                    }
                }
                // Reached only when Result and Screen both matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 結果
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// 画面情報
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }
    }
}
