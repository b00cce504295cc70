/*
 * Wraps an optional StapleModeList so it can be copied and compared as one part of a Staple
 * setting. Clone gives the copy its own list through StapleModeList.Clone, which allocates a new
 * array, so adding or removing modes on the copy does not touch the original. Equals counts two
 * missing lists as equal and one missing list as unequal. Otherwise it compares the lists element
 * by element, in order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// StapleSelectionItem の概要の説明です
    /// </summary>
    public class StapleSelectionItem
    {
		// 説明:StapleModeList
		/// <summary>
		/// StapleModeListのメンバ変数です。
		/// </summary>
		private StapleModeList m_StapleModeList;

        public StapleSelectionItem()
        {
			m_StapleModeList = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public StapleSelectionItem Clone()
        {
            StapleSelectionItem l_StapleSelectionItem = new StapleSelectionItem();
			if(m_StapleModeList != null)
			{
				l_StapleSelectionItem.StapleModeList = m_StapleModeList.Clone();
			}

            return l_StapleSelectionItem;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(StapleSelectionItem obj)
        {
            // A null argument is never equal.
            if (obj == null) return false;
			if(m_StapleModeList == null && obj.StapleModeList != null || m_StapleModeList != null && obj.StapleModeList == null)
			{
					return false;
			}
			if(m_StapleModeList != null && obj.StapleModeList != null)
			{
				if (!obj.StapleModeList.Equals(m_StapleModeList))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:StapleModeList
		/// <summary>
		/// StapleModeListプロパティです。
		/// </summary>
		public StapleModeList StapleModeList
		{
			get{return m_StapleModeList;}
			set{m_StapleModeList = value;}
		}

    }
}
