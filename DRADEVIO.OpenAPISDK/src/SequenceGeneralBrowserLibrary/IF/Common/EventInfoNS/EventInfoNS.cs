/*
 * Models an event record as a type string plus an optional Screen, where a Screen carries only an
 * ID string. Both classes pair a Clone with a typed Equals overload. EventInfo.Clone copies the
 * type string and hands the screen to Screen.Clone, so the copy shares no Screen object with the
 * source, only immutable strings. EventInfo.Equals checks the type, then delegates the screen
 * comparison to Screen.Equals, which compares IDs by the same null rules: both null match, one
 * null does not.
 */
using System;


using DRADEVIO.OpenAPISDK.CommonLibrary.Common.CommonLogger;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.EventInfoNS
{
    #region EventInfo
    /// <summary>
    /// 履歴情報のリスト
    /// </summary>
    //PRQA S 2145 3
    public class EventInfo
    {
        private System.String m_Type;
        private Screen m_Screen;

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public EventInfo()
        {
            // Screen starts null; Clone skips copying it in that case, so the copy's screen also
            // stays null.
            m_Screen = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>EventInfoオブジェクト</returns>
        public EventInfo Clone()
        {
            EventInfo o = new EventInfo();

            o.Type = this.m_Type;
            if (this.m_Screen != null)
            {
                o.Screen = this.m_Screen.Clone();
            }

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(EventInfo obj)
        {
            if (obj != null)
            {
                // A null on exactly one side is a mismatch; null on both sides counts as equal and
                // moves on to the screen check.
                if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null)
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "Top" and "top"
                    // differ.
                    if (!obj.Type.Equals(m_Type)) // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (this.m_Screen == null && obj.Screen != null || this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null)
                {
                    // Delegates to Screen.Equals, which compares only the two screens' IDs.
                    if (!obj.Screen.Equals(m_Screen))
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
        /// 画面操作履歴
        /// </summary>
        public String Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        /// <summary>
        /// 画面オブジェクト
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }
    }
    #endregion


    #region Screen
    /// <summary>
    /// 画面オブジェクトのリスト
    /// </summary>
    //PRQA S 2145 3
    public class Screen
    {
        private System.String m_ID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>Screenオブジェクト</returns>
        public Screen Clone()
        {
            Screen o = new Screen();

            // The ID is the only state, and strings are immutable, so copying its reference gives
            // an independent copy.
            o.ID = this.m_ID;

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(Screen obj)
        {
            if (obj != null)
            {
                // Same null rule as EventInfo: a screen with a null ID equals another with a null
                // ID but not one with ID "S1".
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID)) // PRQA S 3145
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                // A null argument is never equal, even though two null IDs would match each other.
                return false;
            }
        }

        /// <summary>
        /// 画面ID
        /// </summary>
        public String ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
    #endregion


}
