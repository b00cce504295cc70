/*
 * Pairs a Value string with an optional TimeKindSelectionItem and supports a deep copy and a
 * field-by-field comparison. Clone shares the immutable string and clones the item, which clones
 * its TimeKindModeList into a new array. As a result, the copy's mode list is independent of the
 * original's. Equals checks Value first and the item second, returning false at the first
 * difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// TimeKind の概要の説明です
    /// </summary>
    public class TimeKind
    {
		// 説明:Value
		/// <summary>
		/// Valueのメンバ変数です。
		/// </summary>
		private string m_Value;


		// 説明:TimeKindSelectionItem
		/// <summary>
		/// TimeKindSelectionItemのメンバ変数です。
		/// </summary>
		private TimeKindSelectionItem m_TimeKindSelectionItem;

        public TimeKind()
        {
			m_TimeKindSelectionItem = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public TimeKind Clone()
        {
            TimeKind l_TimeKind = new TimeKind();
			l_TimeKind.Value = m_Value;
			// A null item stays null in the copy, which keeps the copy equal to the original under
			// Equals.
			if(m_TimeKindSelectionItem != null)
			{
				l_TimeKind.TimeKindSelectionItem = m_TimeKindSelectionItem.Clone();
			}

            return l_TimeKind;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(TimeKind obj)
        {
            if (obj == null) return false;
			// One null side is a mismatch and two null sides are a match; only when both are
			// present are the strings compared.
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
			if(m_TimeKindSelectionItem == null && obj.TimeKindSelectionItem != null || m_TimeKindSelectionItem != null && obj.TimeKindSelectionItem == null)
			{
					return false;
			}
			if(m_TimeKindSelectionItem != null && obj.TimeKindSelectionItem != null)
			{
				if (!obj.TimeKindSelectionItem.Equals(m_TimeKindSelectionItem))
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

		// 説明:TimeKindSelectionItem
		/// <summary>
		/// TimeKindSelectionItemプロパティです。
		/// </summary>
		public TimeKindSelectionItem TimeKindSelectionItem
		{
			get{return m_TimeKindSelectionItem;}
			set{m_TimeKindSelectionItem = value;}
		}

    }
}
