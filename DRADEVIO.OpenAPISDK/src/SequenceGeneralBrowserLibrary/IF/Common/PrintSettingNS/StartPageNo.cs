/*
 * Holds one Value string that can be duplicated and compared. Clone shares the string reference
 * with the original, which is harmless since strings cannot be modified. Equals rejects a null
 * argument, matches two null values and rejects exactly one null value. Otherwise it uses an
 * ordinal, case-sensitive string comparison with no trimming or numeric parsing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// StartPageNo の概要の説明です
    /// </summary>
    public class StartPageNo
    {
		// 説明:Value
		/// <summary>
		/// Valueのメンバ変数です。
		/// </summary>
		private string m_Value;

        public StartPageNo()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public StartPageNo Clone()
        {
            StartPageNo l_StartPageNo = new StartPageNo();
			l_StartPageNo.Value = m_Value;

            return l_StartPageNo;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(StartPageNo obj)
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
