/*
 * Wraps a single Value string with a copy method and an equality test. Clone copies the string
 * reference, which suffices because strings are immutable. Equals returns false for a null
 * argument, treats two null values as equal and one null value as unequal. Otherwise it compares
 * the strings ordinally and case-sensitively, so "1" and "01" differ.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// StartChapterNo の概要の説明です
    /// </summary>
    public class StartChapterNo
    {
		// 説明:Value
		/// <summary>
		/// Valueのメンバ変数です。
		/// </summary>
		private string m_Value;

        public StartChapterNo()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public StartChapterNo Clone()
        {
            StartChapterNo l_StartChapterNo = new StartChapterNo();
			l_StartChapterNo.Value = m_Value;

            return l_StartChapterNo;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(StartChapterNo obj)
        {
            if (obj == null) return false;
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

    }
}
