/*
 * Wraps an optional ScanColorModeList as the available color modes of a ColorSetting. Clone gives
 * the copy its own list through ScanColorModeList.Clone, which copies the ColorMode array, so Add
 * or RemoveAt on the copy's list leaves the original unchanged. Equals returns false for a null
 * argument or when only one side has a list, and true when neither does. Otherwise it returns the
 * element-by-element comparison of the two lists.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanColorSelectionItem の概要の説明です
    /// </summary>
    public class ScanColorSelectionItem
    {
		// 説明:ScanColorModeList
		/// <summary>
		/// ScanColorModeListのメンバ変数です。
		/// </summary>
		private ScanColorModeList m_ScanColorModeList;

        public ScanColorSelectionItem()
        {
			m_ScanColorModeList = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public ScanColorSelectionItem Clone()
        {
            ScanColorSelectionItem l_ScanColorSelectionItem = new ScanColorSelectionItem();
			if(m_ScanColorModeList != null)
			{
				l_ScanColorSelectionItem.ScanColorModeList = m_ScanColorModeList.Clone();
			}

            return l_ScanColorSelectionItem;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(ScanColorSelectionItem obj)
        {
            if (obj == null) return false;
			if(m_ScanColorModeList == null && obj.ScanColorModeList != null || m_ScanColorModeList != null && obj.ScanColorModeList == null)
			{
					return false;
			}
			if(m_ScanColorModeList != null && obj.ScanColorModeList != null)
			{
				// The same modes in another order make the lists unequal.
				if (!obj.ScanColorModeList.Equals(m_ScanColorModeList))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:ScanColorModeList
		/// <summary>
		/// ScanColorModeListプロパティです。
		/// </summary>
		public ScanColorModeList ScanColorModeList
		{
			get{return m_ScanColorModeList;}
			set{m_ScanColorModeList = value;}
		}

    }
}
