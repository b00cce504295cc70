/*
 * Describes a background removal scan setting as three strings (Value, Protect and RemovalLevel)
 * plus an optional BackgroundRemovalType, together with a deep copy and a comparison. Clone shares
 * the strings, which are immutable, and copies the type object through its own Clone. Equals walks
 * the four fields in declaration order and returns false at the first one that differs. So a
 * setting equals another only when all four match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// BackgroundRemovalSetting の概要の説明です
    /// </summary>
    public class BackgroundRemovalSetting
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


		// 説明:RemovalLevel
		/// <summary>
		/// RemovalLevelのメンバ変数です。
		/// </summary>
		private string m_RemovalLevel;


		// 説明:BackgroundRemovalType
		/// <summary>
		/// BackgroundRemovalTypeのメンバ変数です。
		/// </summary>
		private BackgroundRemovalType m_BackgroundRemovalType;

        public BackgroundRemovalSetting()
        {
			m_BackgroundRemovalType = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting l_BackgroundRemovalSetting = new BackgroundRemovalSetting();
			l_BackgroundRemovalSetting.Value = m_Value;
			l_BackgroundRemovalSetting.Protect = m_Protect;
			// RemovalLevel is kept as a string, so it is copied as text with no parsing or range
			// check.
			l_BackgroundRemovalSetting.RemovalLevel = m_RemovalLevel;
			// A missing type stays null in the copy rather than being created, which keeps Equals
			// true between the copy and its source.
			if(m_BackgroundRemovalType != null)
			{
				l_BackgroundRemovalSetting.BackgroundRemovalType = m_BackgroundRemovalType.Clone();
			}

            return l_BackgroundRemovalSetting;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(BackgroundRemovalSetting obj)
        {
            if (obj == null) return false;
			// Each string field follows one rule: exactly one null side is a mismatch and two
			// nulls are a match. Two strings are compared ordinally and case-sensitively.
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
			if(m_RemovalLevel == null && obj.RemovalLevel != null || m_RemovalLevel != null && obj.RemovalLevel == null)
			{
					return false;
			}
			// RemovalLevel is compared as text, so values such as "2" and "02" are different.
			if(m_RemovalLevel != null && obj.RemovalLevel != null)
			{
				if (!obj.RemovalLevel.Equals(m_RemovalLevel))
				{
					return false;
				}
			}
			if(m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null || m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null)
			{
					return false;
			}
			// When both types are present, equality is decided by BackgroundRemovalType.Equals,
			// called on the argument's object.
			if(m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
			{
				if (!obj.BackgroundRemovalType.Equals(m_BackgroundRemovalType))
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

		// 説明:RemovalLevel
		/// <summary>
		/// RemovalLevelプロパティです。
		/// </summary>
		public string RemovalLevel
		{
			get{return m_RemovalLevel;}
			set{m_RemovalLevel = value;}
		}

		// 説明:BackgroundRemovalType
		/// <summary>
		/// BackgroundRemovalTypeプロパティです。
		/// </summary>
		public BackgroundRemovalType BackgroundRemovalType
		{
			get{return m_BackgroundRemovalType;}
			set{m_BackgroundRemovalType = value;}
		}

    }
}
