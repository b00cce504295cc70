/*
 * Groups the PDF encryption settings: two strings, Value and Protect, plus six child setting
 * objects that may each be absent. Clone copies the strings and replaces each present child with
 * the result of that child's own Clone, while Equals compares the strings first and then hands
 * each pair of present children to the child's Equals. A new instance has no children, and the
 * property setters store whatever object they are given by reference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PDF暗号化
    /// </summary>
    public class PdfEncryption
    {
		/// <summary>
		/// Value
		/// </summary>
		private String m_Value;
		/// <summary>
		/// Protect
		/// </summary>
		private String m_Protect;
		/// <summary>
		/// EncryptionLevelSetting
		/// </summary>
		private EncryptionLevelSetting m_EncryptionLevelSetting;
		/// <summary>
		/// PrintingAllowedLevelSetting
		/// </summary>
		private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
		/// <summary>
		/// EncryptionTarget
		/// </summary>
		private EncryptionTarget m_EncryptionTarget;
		/// <summary>
		/// Extraction
		/// </summary>
		private Extraction m_Extraction;
		/// <summary>
		/// ChangePermissionLevelSetting
		/// </summary>
		private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
		/// <summary>
		/// EncryptionType
		/// </summary>
		private EncryptionType m_EncryptionType;
        /// <summary>
        /// PdfEncryptionコンストラクタ
        /// </summary>
        public PdfEncryption()
		{
			// All six children start out null, so Clone and Equals treat each one as absent until
			// a setter assigns it.
			m_EncryptionLevelSetting = null;
			m_PrintingAllowedLevelSetting = null;
			m_EncryptionTarget = null;
			m_Extraction = null;
			m_ChangePermissionLevelSetting = null;
			m_EncryptionType = null;
		}
		/// <summary>
		/// PDF暗号化の複製処理
		/// </summary>
		/// <returns>PDF暗号化</returns>
        public PdfEncryption Clone()
        {
		    PdfEncryption ret = new PdfEncryption();
			// The two strings are copied by reference; strings are immutable, so this is enough.
			ret.m_Value = this.m_Value;
			ret.m_Protect = this.m_Protect;
			// Each present child is replaced in the copy by its own Clone result; an absent child
			// stays null from the constructor. Going through the property setter here has the same
			// effect as assigning the field.
			if (m_EncryptionLevelSetting != null)
			{
				ret.EncryptionLevelSetting = m_EncryptionLevelSetting.Clone();
			}
			if (m_PrintingAllowedLevelSetting != null)
			{
				ret.PrintingAllowedLevelSetting = m_PrintingAllowedLevelSetting.Clone();
			}
			if (m_EncryptionTarget != null)
			{
				ret.EncryptionTarget = m_EncryptionTarget.Clone();
			}
			if (m_Extraction != null)
			{
				ret.Extraction = m_Extraction.Clone();
			}
			if (m_ChangePermissionLevelSetting != null)
			{
				ret.ChangePermissionLevelSetting = m_ChangePermissionLevelSetting.Clone();
			}
			if (m_EncryptionType != null)
			{
				ret.EncryptionType = m_EncryptionType.Clone();
			}
            return ret;
        }
		/// <summary>
		/// PDF暗号化の比較処理
		/// </summary>
		/// <param name="obj">比較先PDF暗号化</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PdfEncryption obj)
		{
			// A null argument gives false. The two strings must match exactly, case-sensitively,
			// or both be null.
			if (obj != null)
			{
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
                
				// For each child, both null counts as a match, exactly one null is a mismatch, and
				// two present children are compared by the child's Equals.
				if ((this.m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) ||
					(this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null))
				{
					return false;
				}
				if (this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null)
				{
					// The call runs on the argument's child and passes this object's child, so
					// child equality is whatever that type's Equals decides.
					if (!obj.EncryptionLevelSetting.Equals(this.m_EncryptionLevelSetting))
					{
						return false;
					}
				}
				if ((this.m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) ||
					(this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null))
				{
					return false;
				}
				if (this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null)
				{
					if (!obj.PrintingAllowedLevelSetting.Equals(this.m_PrintingAllowedLevelSetting))
					{
						return false;
					}
				}
				if ((this.m_EncryptionTarget == null && obj.EncryptionTarget != null) ||
					(this.m_EncryptionTarget != null && obj.EncryptionTarget == null))
				{
					return false;
				}
				if (this.m_EncryptionTarget != null && obj.EncryptionTarget != null)
				{
					if (!obj.EncryptionTarget.Equals(this.m_EncryptionTarget))
					{
						return false;
					}
				}
				if ((this.m_Extraction == null && obj.Extraction != null) ||
					(this.m_Extraction != null && obj.Extraction == null))
				{
					return false;
				}
				if (this.m_Extraction != null && obj.Extraction != null)
				{
					if (!obj.Extraction.Equals(this.m_Extraction))
					{
						return false;
					}
				}
				if ((this.m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) ||
					(this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null))
				{
					return false;
				}
				if (this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null)
				{
					if (!obj.ChangePermissionLevelSetting.Equals(this.m_ChangePermissionLevelSetting))
					{
						return false;
					}
				}
				if ((this.m_EncryptionType == null && obj.EncryptionType != null) ||
					(this.m_EncryptionType != null && obj.EncryptionType == null))
				{
					return false;
				}
				if (this.m_EncryptionType != null && obj.EncryptionType != null)
				{
					if (!obj.EncryptionType.Equals(this.m_EncryptionType))
					{
						return false;
					}
				}
                // Both strings and all six children matched; two newly constructed objects are
                // equal.
                return true;
			}
			return false;
		}
		/// <summary>
		/// Value(プロパティ)
		/// </summary>
		public String Value
		{
			set { this.m_Value = value; }
			get { return m_Value; }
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
		/// EncryptionLevelSetting(プロパティ)
		/// </summary>
		public EncryptionLevelSetting EncryptionLevelSetting
		{
			// The child is stored by reference, not copied, so later changes to it through another
			// variable appear here; Clone is the way to get a separate copy.
			set { this.m_EncryptionLevelSetting = value; }
			get { return m_EncryptionLevelSetting; }
		}
		/// <summary>
		/// PrintingAllowedLevelSetting(プロパティ)
		/// </summary>
		public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
		{
			set { this.m_PrintingAllowedLevelSetting = value; }
			get { return m_PrintingAllowedLevelSetting; }
		}
		/// <summary>
		/// EncryptionTarget(プロパティ)
		/// </summary>
		public EncryptionTarget EncryptionTarget
		{
			set { this.m_EncryptionTarget = value; }
			get { return m_EncryptionTarget; }
		}
		/// <summary>
		/// Extraction(プロパティ)
		/// </summary>
		public Extraction Extraction
		{
			set { this.m_Extraction = value; }
			get { return m_Extraction; }
		}
		/// <summary>
		/// ChangePermissionLevelSetting(プロパティ)
		/// </summary>
		public ChangePermissionLevelSetting ChangePermissionLevelSetting
		{
			set { this.m_ChangePermissionLevelSetting = value; }
			get { return m_ChangePermissionLevelSetting; }
		}
		/// <summary>
		/// EncryptionType(プロパティ)
		/// </summary>
		public EncryptionType EncryptionType
		{
			set { this.m_EncryptionType = value; }
			get { return m_EncryptionType; }
		}
    }
}
