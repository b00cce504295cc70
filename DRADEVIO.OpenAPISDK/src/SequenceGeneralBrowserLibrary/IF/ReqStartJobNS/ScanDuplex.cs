/*
 * Wraps one optional string Value. ScanSetting keeps it as a child and relies on its Clone and
 * Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>ScanDuplex</summary>
	public class ScanDuplex {
		private string m_Value;

		///<summary>Default constructor</summary>
		public ScanDuplex() {
		}

		///<summary>Clone</summary>
		public ScanDuplex Clone() {
			// Returns a fresh instance on each call. The string itself is shared, which does no
			// harm because strings are immutable.
			ScanDuplex o = new ScanDuplex();
			o.Value = m_Value;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(ScanDuplex obj) {
			if (obj == null) {
				return false;
			}
			// Both null is equal and one null is not; two strings must match ordinally, case
			// included.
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
