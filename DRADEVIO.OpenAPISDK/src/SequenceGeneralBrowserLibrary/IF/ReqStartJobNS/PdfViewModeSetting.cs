/*
 * Pairs a Value string with a ViewMode string, with a copy method and a null-aware, ordinal
 * comparison of both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>PdfViewModeSetting</summary>
	public class PdfViewModeSetting {
		private string m_Value;
		private string m_ViewMode;

		///<summary>Default constructor</summary>
		public PdfViewModeSetting() {
		}

		///<summary>Clone</summary>
		public PdfViewModeSetting Clone() {
			// Sharing the string references gives an independent copy because strings are
			// immutable.
			PdfViewModeSetting o = new PdfViewModeSetting();
			o.Value = m_Value;
			o.ViewMode = m_ViewMode;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(PdfViewModeSetting obj) {
			if (obj == null) {
				return false;
			}
			// Value is checked before ViewMode, and the first mismatch returns false. Both null
			// counts as equal, one null does not, and "x" differs from "X".
			if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (obj.Value.Equals(m_Value) == false) {
					return false;
				}
			}
			if ((m_ViewMode == null && obj.ViewMode != null) || (m_ViewMode != null && obj.ViewMode == null)) {
				return false;
			}
			if (m_ViewMode != null && obj.ViewMode != null) {
				if (obj.ViewMode.Equals(m_ViewMode) == false) {
					return false;
				}
			}
			// True only when both strings matched under those rules.
			return true;
		}

		///<summary>Property Value</summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Property ViewMode</summary>
		public string ViewMode {
			get { return m_ViewMode; }
			set { m_ViewMode = value; }
		}
	}
}
