/*
 * Represents a staple setting made of a Value string, a Protect string and an optional
 * StapleSelectionItem, with a deep copy and a field-by-field comparison. Clone copies the strings
 * by reference, which is enough because strings are immutable. It clones the item, whose own Clone
 * copies its StapleModeList into a new array. Equals compares Value, then Protect, then the item,
 * and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Staple の概要の説明です
    /// </summary>
    public class Staple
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


		// 説明:StapleSelectionItem
		/// <summary>
		/// StapleSelectionItemのメンバ変数です。
		/// </summary>
		private StapleSelectionItem m_StapleSelectionItem;

        public Staple()
        {
			m_StapleSelectionItem = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public Staple Clone()
        {
            Staple l_Staple = new Staple();
			l_Staple.Value = m_Value;
			l_Staple.Protect = m_Protect;
			// A missing item stays null in the copy rather than becoming an empty one, so the copy
			// still compares equal to the original.
			if(m_StapleSelectionItem != null)
			{
				l_Staple.StapleSelectionItem = m_StapleSelectionItem.Clone();
			}

            return l_Staple;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(Staple obj)
        {
            if (obj == null) return false;
			// Each field follows the same rule: one side null is a mismatch and both null is a
			// match. Two strings are compared ordinally and case-sensitively.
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
			if(m_StapleSelectionItem == null && obj.StapleSelectionItem != null || m_StapleSelectionItem != null && obj.StapleSelectionItem == null)
			{
					return false;
			}
			if(m_StapleSelectionItem != null && obj.StapleSelectionItem != null)
			{
				if (!obj.StapleSelectionItem.Equals(m_StapleSelectionItem))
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

		// 説明:StapleSelectionItem
		/// <summary>
		/// StapleSelectionItemプロパティです。
		/// </summary>
		public StapleSelectionItem StapleSelectionItem
		{
			get{return m_StapleSelectionItem;}
			set{m_StapleSelectionItem = value;}
		}

    }
}
