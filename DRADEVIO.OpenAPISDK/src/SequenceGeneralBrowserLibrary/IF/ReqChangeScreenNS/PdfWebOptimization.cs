/*
 * Carries two string settings for web optimization, Protect and Value. Clone copies both, and
 * Equals compares them in order, returning false at the first difference. The properties store and
 * return the fields directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Webに最適化する
    /// </summary>
    public class PdfWebOptimization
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
        /// PdfWebOptimizationコンストラクタ
        /// </summary>
        public PdfWebOptimization(){}
        /// <summary>
		/// Webに最適化するの複製処理
        /// </summary>
		/// <returns>Webに最適化する</returns>
        public PdfWebOptimization Clone()
        {
		    PdfWebOptimization ret = new PdfWebOptimization();
			// String references are copied, and since strings cannot be changed in place, the
			// copy's values are independent of the source.
			ret.m_Protect = this.m_Protect;
			ret.m_Value = this.m_Value;
            return ret;
        }
		/// <summary>
        /// Webに最適化するの比較処理
		/// </summary>
		/// <param name="obj">比較先Webに最適化する</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PdfWebOptimization obj)
		{
			// A null argument gives false. Each field matches when both are null or both hold
			// exactly equal, case-sensitive strings.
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
                // Both fields matched, including when both are null in each object.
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
