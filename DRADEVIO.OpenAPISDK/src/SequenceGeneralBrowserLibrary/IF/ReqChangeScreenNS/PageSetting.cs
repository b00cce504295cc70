/*
 * Carries three string settings for splitting downloaded files page by page: Value, Protect and
 * SeparationNumber. Clone copies all three, and Equals compares them in that order, stopping at
 * the first mismatch. The properties store the strings unchanged, with no parsing or range checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PageSetting
    /// </summary>
    public class PageSetting
    {
		/// <summary>
		/// Value
		/// </summary>
		private String m_Value;
		/// <summary>
		/// Protect
		/// </summary>
		private String m_Protect;
		/// <summary>
		/// SeparationNumber
		/// </summary>
		private String m_SeparationNumber;
        /// <summary>
        /// PageSettingコンストラクタ
        /// </summary>
        public PageSetting(){}
        /// <summary>
		/// webダウンロード機能を使用してファイルをダウンロードする際に、1ページ単位でファイルを分割する設定の複製処理
        /// </summary>
		/// <returns>webダウンロード機能を使用してファイルをダウンロードする際に、1ページ単位でファイルを分割する設定</returns>
        public PageSetting Clone()
        {
		    PageSetting ret = new PageSetting();
			// Only the string references are copied, and since strings cannot be changed in place,
			// the copy stays independent of the source.
			ret.m_Value = this.m_Value;
			ret.m_Protect = this.m_Protect;
			ret.m_SeparationNumber = this.m_SeparationNumber;
            return ret;
        }
		/// <summary>
        /// webダウンロード機能を使用してファイルをダウンロードする際に、1ページ単位でファイルを分割する設定の比較処理
		/// </summary>
		/// <param name="obj">比較先webダウンロード機能を使用してファイルをダウンロードする際に、1ページ単位でファイルを分割する設定</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PageSetting obj)
		{
			// A null argument gives false. For each field, two nulls match, exactly one null is a
			// mismatch, and otherwise the strings must be exactly equal.
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) ||
					(this.m_Value != null && obj.Value == null))
				{
					return false;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
                            
					}
				}
                
				if ((this.m_Protect == null && obj.Protect != null) ||
					(this.m_Protect != null && obj.Protect == null))
				{
					return false;
				}
				if (this.m_Protect != null && obj.Protect != null)
				{
					if (!obj.Protect.Equals(this.m_Protect))
					{
						return false;
                            
					}
				}
                
				if ((this.m_SeparationNumber == null && obj.SeparationNumber != null) ||
					(this.m_SeparationNumber != null && obj.SeparationNumber == null))
				{
					return false;
				}
				if (this.m_SeparationNumber != null && obj.SeparationNumber != null)
				{
					// SeparationNumber is compared as text, not as a number, so "1" and "01" are
					// different even though they name the same value.
					if (!obj.SeparationNumber.Equals(this.m_SeparationNumber))
					{
						return false;
                            
					}
				}
                // All three fields matched, including the case where every field is null in both
                // objects.
                return true;
			}
			return false;
		}
		/// <summary>
		/// Value(プロパティ)
		/// </summary>
		public String Value
		{
			set { this.m_Value = value; }
			get { return m_Value; }
		}
		/// <summary>
		/// Protect(プロパティ)
		/// </summary>
		public String Protect
		{
			set { this.m_Protect = value; }
			get { return m_Protect; }
		}
		/// <summary>
		/// SeparationNumber(プロパティ)
		/// </summary>
		public String SeparationNumber
		{
			// The value is kept as a string without parsing, so any text, including a non-numeric
			// one, is accepted here.
			set { this.m_SeparationNumber = value; }
			get { return m_SeparationNumber; }
		}
    }
}
