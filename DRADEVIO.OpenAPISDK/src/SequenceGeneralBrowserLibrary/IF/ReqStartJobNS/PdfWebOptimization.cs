/*
 * Wraps one optional string Value with a copy method and an equality check; null and an empty
 * string are treated as different values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>PdfWebOptimization</summary>
	public class PdfWebOptimization {
		private string m_Value;

		///<summary>Default constructor</summary>
		public PdfWebOptimization() {
		}

		///<summary>Clone</summary>
		public PdfWebOptimization Clone() {
			PdfWebOptimization o = new PdfWebOptimization();
			o.Value = m_Value;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(PdfWebOptimization obj) {
			if (obj == null) {
				return false;
			}
			// Both null is equal and exactly one null is not. Otherwise string.Equals compares
			// ordinally and case-sensitively, so any difference in case or spacing makes the
			// objects unequal.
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
