/*
 * Groups one string Value with six optional child setting objects for PDF encryption options, and
 * gives the group a copy method and an equality check. A null child means that setting is absent.
 * The constructor starts all six at null, and both Clone and Equals treat null as its own state.
 * Clone asks each present child for its own copy and Equals delegates to each child's Equals, so
 * how deep copying and comparison go depends on those child types. Both methods visit Value first,
 * then the children in declaration order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>PdfEncryption</summary>
	public class PdfEncryption {
		/// <summary>
		/// Unlike the children, Value is a plain string, copied by reference and compared ordinally
		/// and case-sensitively.
		/// </summary>
		private string m_Value;
		private EncryptionLevelSetting m_EncryptionLevelSetting;
		private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
		private EncryptionTarget m_EncryptionTarget;
		private Extraction m_Extraction;
		private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
		private EncryptionType m_EncryptionType;

		///<summary>Default constructor</summary>
		public PdfEncryption() {
			// These explicit nulls match the field defaults and mark every child setting as not
			// set until a caller assigns one.
			m_EncryptionLevelSetting = null;
			m_PrintingAllowedLevelSetting = null;
			m_EncryptionTarget = null;
			m_Extraction = null;
			m_ChangePermissionLevelSetting = null;
			m_EncryptionType = null;
		}

		///<summary>Clone</summary>
		public PdfEncryption Clone() {
			// The new instance starts with all children null, so a child that is null here simply
			// stays null in the copy without any extra branch.
			PdfEncryption o = new PdfEncryption();
			o.Value = m_Value;
			// Each child's Clone is called only when the child exists, which keeps a null child
			// from throwing a NullReferenceException. The result is stored through the property
			// setter.
			if (m_EncryptionLevelSetting != null) {
				o.EncryptionLevelSetting = m_EncryptionLevelSetting.Clone();
			}
			if (m_PrintingAllowedLevelSetting != null) {
				// PrintingAllowedLevelSetting.Clone builds a new object and copies its Value
				// string, so this child is not shared between the original and the copy.
				o.PrintingAllowedLevelSetting = m_PrintingAllowedLevelSetting.Clone();
			}
			if (m_EncryptionTarget != null) {
				o.EncryptionTarget = m_EncryptionTarget.Clone();
			}
			if (m_Extraction != null) {
				o.Extraction = m_Extraction.Clone();
			}
			if (m_ChangePermissionLevelSetting != null) {
				o.ChangePermissionLevelSetting = m_ChangePermissionLevelSetting.Clone();
			}
			if (m_EncryptionType != null) {
				o.EncryptionType = m_EncryptionType.Clone();
			}
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(PdfEncryption obj) {
			// A null argument is unequal. Comparing an instance with itself still walks every
			// field.
			if (obj == null) {
				return false;
			}
			// Value check: both null matches and one null fails. Two strings must match exactly,
			// so "A" against "a" fails.
			if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (obj.Value.Equals(m_Value) == false) {
					return false;
				}
			}
			// For each child the same null test runs first. Only when both sides hold an object is
			// the child's Equals called, on the argument's child with this object's child as the
			// parameter.
			if ((m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) || (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null)) {
				return false;
			}
			if (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null) {
				if (obj.EncryptionLevelSetting.Equals(m_EncryptionLevelSetting) == false) {
					return false;
				}
			}
			if ((m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) || (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null)) {
				return false;
			}
			if (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null) {
				// PrintingAllowedLevelSetting.Equals compares the two Value strings under the same
				// null rules, so two separate objects holding equal Value text count as equal.
				if (obj.PrintingAllowedLevelSetting.Equals(m_PrintingAllowedLevelSetting) == false) {
					return false;
				}
			}
			if ((m_EncryptionTarget == null && obj.EncryptionTarget != null) || (m_EncryptionTarget != null && obj.EncryptionTarget == null)) {
				return false;
			}
			if (m_EncryptionTarget != null && obj.EncryptionTarget != null) {
				if (obj.EncryptionTarget.Equals(m_EncryptionTarget) == false) {
					return false;
				}
			}
			if ((m_Extraction == null && obj.Extraction != null) || (m_Extraction != null && obj.Extraction == null)) {
				return false;
			}
			if (m_Extraction != null && obj.Extraction != null) {
				if (obj.Extraction.Equals(m_Extraction) == false) {
					return false;
				}
			}
			if ((m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) || (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null)) {
				return false;
			}
			if (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null) {
				if (obj.ChangePermissionLevelSetting.Equals(m_ChangePermissionLevelSetting) == false) {
					return false;
				}
			}
			if ((m_EncryptionType == null && obj.EncryptionType != null) || (m_EncryptionType != null && obj.EncryptionType == null)) {
				return false;
			}
			if (m_EncryptionType != null && obj.EncryptionType != null) {
				if (obj.EncryptionType.Equals(m_EncryptionType) == false) {
					return false;
				}
			}
			// Reached only if Value and all six children matched; the first difference in field
			// order returns false.
			return true;
		}

		///<summary>Property Value</summary>
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Property EncryptionLevelSetting</summary>
		public EncryptionLevelSetting EncryptionLevelSetting {
			get { return m_EncryptionLevelSetting; }
			// Setters store the given reference without copying, so later changes made through the
			// caller's reference show up in this object. Assigning null clears the setting.
			set { m_EncryptionLevelSetting = value; }
		}

		///<summary>Property PrintingAllowedLevelSetting</summary>
		public PrintingAllowedLevelSetting PrintingAllowedLevelSetting {
			get { return m_PrintingAllowedLevelSetting; }
			set { m_PrintingAllowedLevelSetting = value; }
		}

		///<summary>Property EncryptionTarget</summary>
		public EncryptionTarget EncryptionTarget {
			get { return m_EncryptionTarget; }
			set { m_EncryptionTarget = value; }
		}

		///<summary>Property Extraction</summary>
		public Extraction Extraction {
			get { return m_Extraction; }
			set { m_Extraction = value; }
		}

		///<summary>Property ChangePermissionLevelSetting</summary>
		public ChangePermissionLevelSetting ChangePermissionLevelSetting {
			get { return m_ChangePermissionLevelSetting; }
			set { m_ChangePermissionLevelSetting = value; }
		}

		///<summary>Property EncryptionType</summary>
		public EncryptionType EncryptionType {
			get { return m_EncryptionType; }
			set { m_EncryptionType = value; }
		}
	}
}
