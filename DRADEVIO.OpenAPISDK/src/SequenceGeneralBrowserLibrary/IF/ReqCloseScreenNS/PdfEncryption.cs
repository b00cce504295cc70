/*
 * Holds a PDF encryption setting made of one string value and six optional nested parts, each its
 * own object and null when absent. Clone builds a new instance, copies the string, and calls each
 * present part's own Clone. Equals compares the string first and then each part in declaration
 * order. It treats two nulls as a match and null against non-null as a mismatch, and it returns
 * false at the first difference. The properties read and write the fields directly, with no checks
 * and no copying.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class PdfEncryption
	{
		/// <summary>
		/// String payload; Clone copies it by reference, which is enough because .NET strings are
		/// immutable.
		/// </summary>
		private string m_Value;
		private EncryptionLevelSetting m_EncryptionLevelSetting;
		private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
		private Extraction m_Extraction;
		private EncryptionTarget m_EncryptionTarget;
		private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
		private EncryptionType m_EncryptionType;
		/// <summary>
		/// Every part starts null, the same as the field default, so a new instance carries no
		/// nested settings until they are assigned.
		/// </summary>
		public PdfEncryption()
		{
			m_EncryptionLevelSetting = null;
			m_PrintingAllowedLevelSetting = null;
			m_Extraction = null;
			m_EncryptionTarget = null;
			m_ChangePermissionLevelSetting = null;
			m_EncryptionType = null;
		}
		public PdfEncryption Clone()
		{
			PdfEncryption _PdfEncryption = new PdfEncryption();
			_PdfEncryption.Value = m_Value;
			// Each part is cloned only when present. Calling Clone on a null field would throw
			// NullReferenceException, and skipping it leaves the copy's field null as the
			// constructor set it.
			if(m_EncryptionLevelSetting != null)
			{
				_PdfEncryption.EncryptionLevelSetting = m_EncryptionLevelSetting.Clone();
			}
			if(m_PrintingAllowedLevelSetting != null)
			{
				_PdfEncryption.PrintingAllowedLevelSetting = m_PrintingAllowedLevelSetting.Clone();
			}
			if(m_Extraction != null)
			{
				_PdfEncryption.Extraction = m_Extraction.Clone();
			}
			if(m_EncryptionTarget != null)
			{
				_PdfEncryption.EncryptionTarget = m_EncryptionTarget.Clone();
			}
			if(m_ChangePermissionLevelSetting != null)
			{
				_PdfEncryption.ChangePermissionLevelSetting = m_ChangePermissionLevelSetting.Clone();
			}
			if(m_EncryptionType != null)
			{
				_PdfEncryption.EncryptionType = m_EncryptionType.Clone();
			}
			return _PdfEncryption;
		}
		/// <summary>
		/// This overloads Equals for PdfEncryption and does not override object.Equals, so code
		/// comparing through an object reference gets reference identity. Example: two instances
		/// with Value "A" where only one has EncryptionType set pass every earlier check and return
		/// false at the EncryptionType check.
		/// </summary>
		public bool Equals(PdfEncryption obj)
		{
			if(obj == null)
			{
				return false;
			}
			// Exactly one side null means unequal; when both are null this and the next check are
			// skipped and the comparison moves on.
			if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
			{
				return false;
			}
			if(m_Value != null && obj.Value != null)
			{
				// string.Equals is ordinal and case-sensitive, so "a" and "A" differ.
				if(m_Value.Equals(obj.Value) == false)
				{
					return false;
				}
			}
			if(m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null || m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null)
			{
				return false;
			}
			if(m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null)
			{
				if(m_EncryptionLevelSetting.Equals(obj.EncryptionLevelSetting) == false)
				{
					return false;
				}
			}
			if(m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null || m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null)
			{
				return false;
			}
			if(m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null)
			{
				if(m_PrintingAllowedLevelSetting.Equals(obj.PrintingAllowedLevelSetting) == false)
				{
					return false;
				}
			}
			if(m_Extraction == null && obj.Extraction != null || m_Extraction != null && obj.Extraction == null)
			{
				return false;
			}
			if(m_Extraction != null && obj.Extraction != null)
			{
				if(m_Extraction.Equals(obj.Extraction) == false)
				{
					return false;
				}
			}
			if(m_EncryptionTarget == null && obj.EncryptionTarget != null || m_EncryptionTarget != null && obj.EncryptionTarget == null)
			{
				return false;
			}
			if(m_EncryptionTarget != null && obj.EncryptionTarget != null)
			{
				if(m_EncryptionTarget.Equals(obj.EncryptionTarget) == false)
				{
					return false;
				}
			}
			if(m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null || m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null)
			{
				return false;
			}
			if(m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null)
			{
				if(m_ChangePermissionLevelSetting.Equals(obj.ChangePermissionLevelSetting) == false)
				{
					return false;
				}
			}
			if(m_EncryptionType == null && obj.EncryptionType != null || m_EncryptionType != null && obj.EncryptionType == null)
			{
				return false;
			}
			if(m_EncryptionType != null && obj.EncryptionType != null)
			{
				if(m_EncryptionType.Equals(obj.EncryptionType) == false)
				{
					return false;
				}
			}
			// Reached only when the value and all six parts are either both null or equal by their
			// own Equals.
			return true;
		}
		public string Value
		{
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
		public EncryptionLevelSetting EncryptionLevelSetting
		{
			set
			{
				m_EncryptionLevelSetting = value;
			}
			get
			{
				return m_EncryptionLevelSetting;
			}
		}
		public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
		{
			set
			{
				m_PrintingAllowedLevelSetting = value;
			}
			get
			{
				return m_PrintingAllowedLevelSetting;
			}
		}
		public Extraction Extraction
		{
			set
			{
				m_Extraction = value;
			}
			get
			{
				return m_Extraction;
			}
		}
		public EncryptionTarget EncryptionTarget
		{
			set
			{
				m_EncryptionTarget = value;
			}
			get
			{
				return m_EncryptionTarget;
			}
		}
		public ChangePermissionLevelSetting ChangePermissionLevelSetting
		{
			set
			{
				m_ChangePermissionLevelSetting = value;
			}
			get
			{
				return m_ChangePermissionLevelSetting;
			}
		}
		public EncryptionType EncryptionType
		{
			set
			{
				m_EncryptionType = value;
			}
			get
			{
				return m_EncryptionType;
			}
		}
	}
}
