/*
 * Carries two string settings, Protect and Value, for outline creation. Clone copies both, and
 * Equals compares them one after the other, stopping at the first mismatch. The properties store
 * and return the fields without any checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// アウトライン作成
    /// </summary>
    public class OutlinePdf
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
        /// OutlinePdfコンストラクタ
        /// </summary>
        public OutlinePdf(){}
        /// <summary>
		/// アウトライン作成の複製処理
        /// </summary>
		/// <returns>アウトライン作成</returns>
        public OutlinePdf Clone()
        {
		    OutlinePdf ret = new OutlinePdf();
			// Only string references are copied; since strings are immutable, the copy and the
			// source cannot alter each other's values.
			ret.m_Protect = this.m_Protect;
			ret.m_Value = this.m_Value;
            return ret;
        }
		/// <summary>
        /// アウトライン作成の比較処理
		/// </summary>
		/// <param name="obj">比較先アウトライン作成</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(OutlinePdf obj)
		{
			// A null argument gives false. For each field, both null counts as a match, exactly
			// one null is a mismatch, and otherwise an exact, case-sensitive string comparison
			// decides.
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
                // Reaching here means both fields matched, which includes two newly constructed
                // objects whose fields are all null.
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
    }
}
