/*
 * Models a binding position scan setting as a Value string, a Protect string and an optional
 * BindingPositionSelectionItem, with a deep copy and a field-by-field comparison. Clone copies the
 * strings by reference, which is enough since strings are immutable. It copies the item through
 * its own Clone instead of sharing it. Equals compares Value, Protect and the item in that order
 * and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// BindingPositionSetting の概要の説明です
    /// </summary>
    public class BindingPositionSetting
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


		// 説明:BindingPositionSelectionItem
		/// <summary>
		/// BindingPositionSelectionItemのメンバ変数です。
		/// </summary>
		private BindingPositionSelectionItem m_BindingPositionSelectionItem;

        public BindingPositionSetting()
        {
			m_BindingPositionSelectionItem = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public BindingPositionSetting Clone()
        {
            BindingPositionSetting l_BindingPositionSetting = new BindingPositionSetting();
			l_BindingPositionSetting.Value = m_Value;
			l_BindingPositionSetting.Protect = m_Protect;
			// With no item, the copy keeps null instead of receiving an empty item, so source and
			// copy still compare equal.
			if(m_BindingPositionSelectionItem != null)
			{
				l_BindingPositionSetting.BindingPositionSelectionItem = m_BindingPositionSelectionItem.Clone();
			}

            return l_BindingPositionSetting;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(BindingPositionSetting obj)
        {
            // This overload takes the concrete type, so a call through an object-typed reference
            // uses object.Equals, which compares references instead.
            if (obj == null) return false;
			// One side null fails, both null passes, and two strings must be identical character
			// for character.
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
			if(m_BindingPositionSelectionItem == null && obj.BindingPositionSelectionItem != null || m_BindingPositionSelectionItem != null && obj.BindingPositionSelectionItem == null)
			{
					return false;
			}
			// When both items are present, the item's Equals makes the decision.
			if(m_BindingPositionSelectionItem != null && obj.BindingPositionSelectionItem != null)
			{
				if (!obj.BindingPositionSelectionItem.Equals(m_BindingPositionSelectionItem))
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

		// 説明:BindingPositionSelectionItem
		/// <summary>
		/// BindingPositionSelectionItemプロパティです。
		/// </summary>
		public BindingPositionSelectionItem BindingPositionSelectionItem
		{
			get{return m_BindingPositionSelectionItem;}
			set{m_BindingPositionSelectionItem = value;}
		}

    }
}
