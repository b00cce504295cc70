using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
	/// <summary>
	/// Extraction
	/// </summary>
	public class Extraction
	{
		private string m_Protect;
		private string m_Value;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Extraction()
		{
		}
		/// <summary>
		/// オブジェクトの複製を作成する
		/// </summary>
		/// <returns>複製されたオブジェクト</returns>
		public Extraction Clone()
		{
			// Both fields are immutable strings, so a shallow copy is already independent.
			Extraction obj = new Extraction();
			obj.Protect = this.m_Protect;
			obj.Value = this.m_Value;
			return obj;
		}
		/// <summary>
		/// Check whether it is equal to the object of argument or not.
		/// </summary>
		/// <param name="obj">Extraction object for comparison</param>
		/// <returns>true: equal, false: not equal</returns>
		public bool Equals(Extraction obj)
		{
			// Null arguments are unequal. Null matches only null, and non-null strings compare
			// case-sensitively.
			if (obj == null)
				return false;
			if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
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
			if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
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
			return true;
		}
		/// <summary>
		/// Protect property
		/// </summary>
		public string Protect
		{
			get
			{
				return m_Protect;
			}
			set
			{
				m_Protect = value;
			}
		}
		/// <summary>
		/// Value property
		/// </summary>
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
	}
}
