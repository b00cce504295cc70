/*
 * Pairs an optional Value string with an optional EraseAmount string, both kept as text with no
 * parsing, plus a copy method and field-wise equality.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>Right</summary>
	public class Right {
		private string m_Value;
		/// <summary>
		/// EraseAmount is stored as text, so Equals compares it literally: "5" and "05" are
		/// unequal.
		/// </summary>
		private string m_EraseAmount;

		///<summary>Default constructor</summary>
		public Right() {
		}

		///<summary>Clone</summary>
		public Right Clone() {
			Right o = new Right();
			o.Value = m_Value;
			o.EraseAmount = m_EraseAmount;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(Right obj) {
			if (obj == null) {
				return false;
			}
			// Value is checked first, then EraseAmount, each under the same rule: both null is
			// equal, one null is unequal, and otherwise the strings must match ordinally and
			// case-sensitively.
			if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (obj.Value.Equals(m_Value) == false) {
					return false;
				}
			}
			if ((m_EraseAmount == null && obj.EraseAmount != null) || (m_EraseAmount != null && obj.EraseAmount == null)) {
				return false;
			}
			if (m_EraseAmount != null && obj.EraseAmount != null) {
				if (obj.EraseAmount.Equals(m_EraseAmount) == false) {
					return false;
				}
			}
			// True only after both fields matched; a mismatch in Value returns before EraseAmount
			// is compared.
			return true;
		}

		///<summary>Property Value</summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Property EraseAmount</summary>
		public string EraseAmount {
			get { return m_EraseAmount; }
			set { m_EraseAmount = value; }
		}
	}
}
