/*
 * Wraps one optional PunchModeList so it can be copied and compared as a unit. Clone builds a
 * fresh instance and, only when a list is present, fills it through the list's own Clone rather
 * than sharing the reference. Equals treats two missing lists as equal and a missing list against
 * a present one as unequal. When both lists are present, it defers to the list's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PunchSelectionItem の概要の説明です
    /// </summary>
    public class PunchSelectionItem
    {
		// 説明:PunchModeList
		/// <summary>
		/// PunchModeListのメンバ変数です。
		/// </summary>
		private PunchModeList m_PunchModeList;

        public PunchSelectionItem()
        {
			m_PunchModeList = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public PunchSelectionItem Clone()
        {
            PunchSelectionItem l_PunchSelectionItem = new PunchSelectionItem();
			if(m_PunchModeList != null)
			{
				l_PunchSelectionItem.PunchModeList = m_PunchModeList.Clone();
			}

            return l_PunchSelectionItem;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(PunchSelectionItem obj)
        {
            // This overloads object.Equals rather than overriding it, so it runs only when the
            // argument is typed PunchSelectionItem. A null argument is never equal.
            if (obj == null) return false;
			if(m_PunchModeList == null && obj.PunchModeList != null || m_PunchModeList != null && obj.PunchModeList == null)
			{
					return false;
			}
			if(m_PunchModeList != null && obj.PunchModeList != null)
			{
				if (!obj.PunchModeList.Equals(m_PunchModeList))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:PunchModeList
		/// <summary>
		/// PunchModeListプロパティです。
		/// </summary>
		public PunchModeList PunchModeList
		{
			get{return m_PunchModeList;}
			set{m_PunchModeList = value;}
		}

    }
}
