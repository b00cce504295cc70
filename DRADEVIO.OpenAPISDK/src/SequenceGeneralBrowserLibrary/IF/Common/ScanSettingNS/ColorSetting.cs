/*
 * Groups a color scan setting's Value and Protect strings with an optional ScanColorSelectionItem,
 * offering a deep copy and a comparison. Clone shares the immutable strings and clones the item.
 * The item's Clone clones its ScanColorModeList, which copies the ColorMode array, so adding or
 * removing color modes on the copy never changes the original. Equals checks Value, Protect and
 * then the item, returning false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ColorSetting の概要の説明です
    /// </summary>
    public class ColorSetting
    {
		// 説明:Value
		/// <summary>
		/// Valueのメンバ変数です。
		/// </summary>
		private string m_Value;


		// 説明:Protect
		/// <summary>
		/// Protectのメンバ変数です。
		/// </summary>
		private string m_Protect;


		// 説明:ScanColorSelectionItem
		/// <summary>
		/// ScanColorSelectionItemのメンバ変数です。
		/// </summary>
		private ScanColorSelectionItem m_ScanColorSelectionItem;

        public ColorSetting()
        {
			m_ScanColorSelectionItem = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public ColorSetting Clone()
        {
            ColorSetting l_ColorSetting = new ColorSetting();
			l_ColorSetting.Value = m_Value;
			l_ColorSetting.Protect = m_Protect;
			// A missing item stays null in the copy.
			if(m_ScanColorSelectionItem != null)
			{
				l_ColorSetting.ScanColorSelectionItem = m_ScanColorSelectionItem.Clone();
			}

            return l_ColorSetting;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(ColorSetting obj)
        {
            if (obj == null) return false;
			// For each string field, one null side is a mismatch and two nulls are a match.
			// Otherwise an ordinal, case-sensitive comparison decides.
			if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
			{
					return false;
			}
			if(m_Value != null && obj.Value != null)
			{
				if (!obj.Value.Equals(m_Value))
				{
					return false;
				}
			}
			if(m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
			{
					return false;
			}
			if(m_Protect != null && obj.Protect != null)
			{
				if (!obj.Protect.Equals(m_Protect))
				{
					return false;
				}
			}
			if(m_ScanColorSelectionItem == null && obj.ScanColorSelectionItem != null || m_ScanColorSelectionItem != null && obj.ScanColorSelectionItem == null)
			{
					return false;
			}
			if(m_ScanColorSelectionItem != null && obj.ScanColorSelectionItem != null)
			{
				// Two present items are equal only when their color mode lists hold the same
				// strings in the same order, or when both lack a list.
				if (!obj.ScanColorSelectionItem.Equals(m_ScanColorSelectionItem))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:Value
		/// <summary>
		/// Valueプロパティです。
		/// </summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}

		// 説明:Protect
		/// <summary>
		/// Protectプロパティです。
		/// </summary>
		public string Protect
		{
			get{return m_Protect;}
			set{m_Protect = value;}
		}

		// 説明:ScanColorSelectionItem
		/// <summary>
		/// ScanColorSelectionItemプロパティです。
		/// </summary>
		public ScanColorSelectionItem ScanColorSelectionItem
		{
			get{return m_ScanColorSelectionItem;}
			set{m_ScanColorSelectionItem = value;}
		}

    }
}
