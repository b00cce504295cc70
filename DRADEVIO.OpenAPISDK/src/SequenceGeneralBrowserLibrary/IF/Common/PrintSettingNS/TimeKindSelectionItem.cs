/*
 * Wraps an optional TimeKindModeList as the selectable modes of a TimeKind setting. Clone gives
 * the copy its own list via TimeKindModeList.Clone, which copies the array, so changing modes on
 * the copy leaves the original alone. Equals returns false for a null argument or when only one
 * side has a list, and true when neither has one. Otherwise it returns the result of comparing the
 * lists element by element.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// TimeKindSelectionItem の概要の説明です
    /// </summary>
    public class TimeKindSelectionItem
    {
		// 説明:TimeKindModeList
		/// <summary>
		/// TimeKindModeListのメンバ変数です。
		/// </summary>
		private TimeKindModeList m_TimeKindModeList;

        public TimeKindSelectionItem()
        {
			m_TimeKindModeList = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public TimeKindSelectionItem Clone()
        {
            TimeKindSelectionItem l_TimeKindSelectionItem = new TimeKindSelectionItem();
			if(m_TimeKindModeList != null)
			{
				l_TimeKindSelectionItem.TimeKindModeList = m_TimeKindModeList.Clone();
			}

            return l_TimeKindSelectionItem;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(TimeKindSelectionItem obj)
        {
            if (obj == null) return false;
			if(m_TimeKindModeList == null && obj.TimeKindModeList != null || m_TimeKindModeList != null && obj.TimeKindModeList == null)
			{
					return false;
			}
			// Lists holding the same items in a different order are not equal.
			if(m_TimeKindModeList != null && obj.TimeKindModeList != null)
			{
				if (!obj.TimeKindModeList.Equals(m_TimeKindModeList))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:TimeKindModeList
		/// <summary>
		/// TimeKindModeListプロパティです。
		/// </summary>
		public TimeKindModeList TimeKindModeList
		{
			get{return m_TimeKindModeList;}
			set{m_TimeKindModeList = value;}
		}

    }
}
