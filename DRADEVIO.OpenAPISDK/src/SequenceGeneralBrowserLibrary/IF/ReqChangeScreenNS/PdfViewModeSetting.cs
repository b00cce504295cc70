/*
 * Holds the PDF view-mode setting: three strings, Protect, Value and ViewMode, plus an optional
 * PdfViewModeSelectionItem. Clone copies the strings and clones the item, which clones its
 * PdfViewModeList, which builds a new array, so the copy's mode list is separate from the
 * source's. Equals compares the strings in order and then the item, which compares the list length
 * and each element. The properties store values by reference without checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PdfViewModeSetting
    /// </summary>
    public class PdfViewModeSetting
    {
		/// <summary>
		/// Protect
		/// </summary>
		private String m_Protect;
		/// <summary>
		/// Value
		/// </summary>
		private String m_Value;
		/// <summary>
		/// ViewMode
		/// </summary>
		private String m_ViewMode;
		/// <summary>
		/// PdfViewModeSelectionItem
		/// </summary>
		private PdfViewModeSelectionItem m_PdfViewModeSelectionItem;
        /// <summary>
        /// PdfViewModeSettingコンストラクタ
        /// </summary>
        public PdfViewModeSetting()
		{
			// The selection item starts out absent, so a new setting has no mode list.
			m_PdfViewModeSelectionItem = null;
		}
		/// <summary>
		/// PDFを製造するときの製造モードを変更することを許可するかどうかの設定の複製処理
		/// </summary>
		/// <returns>PDFを製造するときの製造モードを変更することを許可するかどうかの設定</returns>
        public PdfViewModeSetting Clone()
        {
		    PdfViewModeSetting ret = new PdfViewModeSetting();
			// The three strings are copied by reference; strings are immutable, so the copy's
			// values stay fixed.
			ret.m_Protect = this.m_Protect;
			ret.m_Value = this.m_Value;
			ret.m_ViewMode = this.m_ViewMode;
			if (m_PdfViewModeSelectionItem != null)
			{
				// Cloning goes through PdfViewModeSelectionItem.Clone and then
				// PdfViewModeList.Clone, so the copy ends up with its own array of modes.
				ret.PdfViewModeSelectionItem = m_PdfViewModeSelectionItem.Clone();
			}
            return ret;
        }
		/// <summary>
		/// PDFを製造するときの製造モードを変更することを許可するかどうかの設定の比較処理
		/// </summary>
		/// <param name="obj">比較先PDFを製造するときの製造モードを変更することを許可するかどうかの設定</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PdfViewModeSetting obj)
		{
			// A null argument gives false. Each string field matches only when both are null or
			// both are exactly equal, case-sensitively.
			if (obj != null)
			{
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
                
				if ((this.m_ViewMode == null && obj.ViewMode != null) ||
					(this.m_ViewMode != null && obj.ViewMode == null))
				{
					return false;
				}
				if (this.m_ViewMode != null && obj.ViewMode != null)
				{
					if (!obj.ViewMode.Equals(this.m_ViewMode))
					{
						return false;
                            
					}
				}
                
				if ((this.m_PdfViewModeSelectionItem == null && obj.PdfViewModeSelectionItem != null) ||
					(this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem == null))
				{
					return false;
				}
				if (this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem != null)
				{
					// Two present items are equal when their lists match element by element: lists
					// ["a", "b"] and ["a", "b"] match, while ["a"] and ["a", "b"] fail on length.
					if (!obj.PdfViewModeSelectionItem.Equals(this.m_PdfViewModeSelectionItem))
					{
						return false;
					}
				}
                // All three strings and the selection item matched, including when all of them are
                // null on both sides.
                return true;
			}
			return false;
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
		/// Value(プロパティ)
		/// </summary>
		public String Value
		{
			set { this.m_Value = value; }
			get { return m_Value; }
		}
		/// <summary>
		/// ViewMode(プロパティ)
		/// </summary>
		public String ViewMode
		{
			set { this.m_ViewMode = value; }
			get { return m_ViewMode; }
		}
		/// <summary>
		/// PdfViewModeSelectionItem(プロパティ)
		/// </summary>
		public PdfViewModeSelectionItem PdfViewModeSelectionItem
		{
			// The item is stored by reference, so changes made to it elsewhere, such as adding
			// modes to its list, appear in this setting.
			set { this.m_PdfViewModeSelectionItem = value; }
			get { return m_PdfViewModeSelectionItem; }
		}
    }
}
