/*
 * Wraps one optional string Value. ScanSetting holds it as a child, copies it with Clone and
 * compares it with Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>ResolutionSetting</summary>
	public class ResolutionSetting {
		private string m_Value;

		///<summary>Default constructor</summary>
		public ResolutionSetting() {
		}

		///<summary>Clone</summary>
		public ResolutionSetting Clone() {
			// Returns a new instance carrying the same immutable string, so the two objects can be
			// changed independently.
			ResolutionSetting o = new ResolutionSetting();
			o.Value = m_Value;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(ResolutionSetting obj) {
			if (obj == null) {
				return false;
			}
			// Null equals only null; otherwise the strings must match ordinally, so "a" and "a "
			// differ.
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
