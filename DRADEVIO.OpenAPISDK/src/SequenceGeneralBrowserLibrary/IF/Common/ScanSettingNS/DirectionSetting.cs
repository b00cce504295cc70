/*
 * Stores a direction scan setting as a Value string, a Protect string and an optional
 * DirectionSelectionItem, and supports copying and comparing it as a whole. Clone shares the
 * strings, which are immutable, and copies the item through its own Clone, so the copy does not
 * hold the original's item object. Equals compares Value, Protect and the item in order and
 * returns false as soon as one differs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// DirectionSetting の概要の説明です
    /// </summary>
    public class DirectionSetting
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


		// 説明:DirectionSelectionItem
		/// <summary>
		/// DirectionSelectionItemのメンバ変数です。
		/// </summary>
		private DirectionSelectionItem m_DirectionSelectionItem;

        public DirectionSetting()
        {
			m_DirectionSelectionItem = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public DirectionSetting Clone()
        {
            DirectionSetting l_DirectionSetting = new DirectionSetting();
			l_DirectionSetting.Value = m_Value;
			l_DirectionSetting.Protect = m_Protect;
			// No item in the source means no item in the copy; nothing is created in its place.
			if(m_DirectionSelectionItem != null)
			{
				l_DirectionSetting.DirectionSelectionItem = m_DirectionSelectionItem.Clone();
			}

            return l_DirectionSetting;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(DirectionSetting obj)
        {
            if (obj == null) return false;
			// A null Value matches only another null Value; otherwise the strings are compared
			// ordinally and case-sensitively.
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
			// Protect uses the same null rule, so a setting with Protect unset differs from one
			// whose Protect is an empty string.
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
			if(m_DirectionSelectionItem == null && obj.DirectionSelectionItem != null || m_DirectionSelectionItem != null && obj.DirectionSelectionItem == null)
			{
					return false;
			}
			if(m_DirectionSelectionItem != null && obj.DirectionSelectionItem != null)
			{
				// When both items are present, the item's own Equals decides.
				if (!obj.DirectionSelectionItem.Equals(m_DirectionSelectionItem))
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

		// 説明:DirectionSelectionItem
		/// <summary>
		/// DirectionSelectionItemプロパティです。
		/// </summary>
		public DirectionSelectionItem DirectionSelectionItem
		{
			get{return m_DirectionSelectionItem;}
			set{m_DirectionSelectionItem = value;}
		}

    }
}
