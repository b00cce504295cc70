/*
 * Wraps one optional string Value. PdfEncryption holds it as a child, copies it through Clone and
 * compares it through Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>PrintingAllowedLevelSetting</summary>
	public class PrintingAllowedLevelSetting {
		private string m_Value;

		///<summary>Default constructor</summary>
		public PrintingAllowedLevelSetting() {
		}

		///<summary>Clone</summary>
		public PrintingAllowedLevelSetting Clone() {
			PrintingAllowedLevelSetting o = new PrintingAllowedLevelSetting();
			// Each call returns a new object, so the copy never shares this instance, only the
			// immutable string.
			o.Value = m_Value;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(PrintingAllowedLevelSetting obj) {
			if (obj == null) {
				return false;
			}
			// Null matches only null, so a null Value and an empty one are unequal; two strings
			// must match exactly, case included.
			if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (obj.Value.Equals(m_Value) == false) {
					return false;
				}
			}
			return true;
		}

		///<summary>Property Value</summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
