/*
 * Describes a PDF encryption setting as Value and Protect strings plus six optional child
 * settings. Clone starts from an all-null instance, copies both strings and gives each non-null
 * child the result of that child's Clone. Equals compares Value, Protect and then the children in
 * declaration order. It returns false at the first pair where one side is null and the other
 * isn't, or where the child's own Equals says no. FileTypeSetting calls both methods on its
 * PdfEncryption member, so changes here alter how whole file-type settings copy and compare.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// PdfEncryption（PDF暗号化）情報設定クラスです
    /// </summary>
    public class PdfEncryption
    {
        /// <summary>
    	/// 値
    	/// </summary>
        private string m_Value;

        /// <summary>
    	/// Protect
    	/// </summary>
        private string m_Protect;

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
        /// The six child references start null, and Value and Protect are left at their default
        /// null too. A fresh instance therefore equals another fresh instance.
        /// </summary>
        public PdfEncryption()
        {
            this.m_EncryptionLevelSetting = null;
            this.m_PrintingAllowedLevelSetting = null;
            this.m_EncryptionTarget = null;
            this.m_Extraction = null;
            this.m_ChangePermissionLevelSetting = null;
            this.m_EncryptionType = null;
        }

    #region Publicメソッド

        /// <summary>
        /// PdfEncryption（PDF暗号化）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public PdfEncryption Clone()
        {
            // Starting from a new instance means every child skipped below remains null, mirroring
            // the source.
            PdfEncryption ret = new PdfEncryption();
            // The strings are shared by reference; being immutable, they can't be changed through
            // either object.
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // Each child is cloned only when present. A missing child stays null in ret instead of
            // causing a call on null.
            if (this.m_EncryptionLevelSetting != null)
            {
                ret.EncryptionLevelSetting = this.m_EncryptionLevelSetting.Clone();
            }
            if (this.m_PrintingAllowedLevelSetting != null)
            {
                ret.PrintingAllowedLevelSetting = this.m_PrintingAllowedLevelSetting.Clone();
            }
            if (this.m_EncryptionTarget != null)
            {
                ret.EncryptionTarget = this.m_EncryptionTarget.Clone();
            }
            if (this.m_Extraction != null)
            {
                ret.Extraction = this.m_Extraction.Clone();
            }
            if (this.m_ChangePermissionLevelSetting != null)
            {
                ret.ChangePermissionLevelSetting = this.m_ChangePermissionLevelSetting.Clone();
            }
            if (this.m_EncryptionType != null)
            {
                // EncryptionType is the last child copied. A member added to the class needs a
                // block here and a pair of checks in Equals.
                ret.EncryptionType = this.m_EncryptionType.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のPdfEncryption（PDF暗号化）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(PdfEncryption obj)
        {
            // A null argument gives false. Comparing an object with itself is not short-circuited,
            // so x.Equals(x) still walks every member.
            if (obj != null)
            {
                // For the Value pair, exactly one null fails and two nulls pass. Two strings must
                // match ordinally, with case.
                if (((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)))
                {
                    return false;
                } 

                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                // Protect uses the same three-way rule as Value.
                if (((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)))
                {
                    return false;
                } 

                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                // From here on, each child is compared through its own Equals after the null
                // pairing. The order is EncryptionLevelSetting, PrintingAllowedLevelSetting,
                // EncryptionTarget, Extraction, ChangePermissionLevelSetting, EncryptionType.
                if (((m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) || (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null)))
                {
                    return false;
                } 

                if (m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null)
                {
                    if (!obj.EncryptionLevelSetting.Equals(this.m_EncryptionLevelSetting))
                    {
                        return false;
                    }
                }

                // A null child on one side and a present one on the other fails here, even if the
                // present one holds nothing but nulls itself.
                if (((m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) || (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null)))
                {
                    return false;
                } 

                if (m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null)
                {
                    if (!obj.PrintingAllowedLevelSetting.Equals(this.m_PrintingAllowedLevelSetting))
                    {
                        return false;
                    }
                }

                // Nothing in this class interprets the contents of EncryptionTarget or Extraction.
                // Their own Equals alone decides a match once both are present.
                if (((m_EncryptionTarget == null && obj.EncryptionTarget != null) || (m_EncryptionTarget != null && obj.EncryptionTarget == null)))
                {
                    return false;
                } 

                if (m_EncryptionTarget != null && obj.EncryptionTarget != null)
                {
                    if (!obj.EncryptionTarget.Equals(this.m_EncryptionTarget))
                    {
                        return false;
                    }
                }

                if (((m_Extraction == null && obj.Extraction != null) || (m_Extraction != null && obj.Extraction == null)))
                {
                    return false;
                } 

                if (m_Extraction != null && obj.Extraction != null)
                {
                    if (!obj.Extraction.Equals(this.m_Extraction))
                    {
                        return false;
                    }
                }

                if (((m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) || (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null)))
                {
                    return false;
                } 

                if (m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null)
                {
                    if (!obj.ChangePermissionLevelSetting.Equals(this.m_ChangePermissionLevelSetting))
                    {
                        return false;
                    }
                }

                // This is the last check; passing it means all eight members matched.
                if (((m_EncryptionType == null && obj.EncryptionType != null) || (m_EncryptionType != null && obj.EncryptionType == null)))
                {
                    return false;
                } 

                if (m_EncryptionType != null && obj.EncryptionType != null)
                {
                    if (!obj.EncryptionType.Equals(this.m_EncryptionType))
                    {
                        return false;
                    }
                }


                return true;
            }
            else
            {
                return false;
            }
        }

    #endregion

    #region プロパティ

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Value
        {
            // The Value and Protect setters accept any string, including null, without checking
            // it.
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public EncryptionLevelSetting EncryptionLevelSetting
        {
            // The getters hand back the stored child itself, so edits through them change this
            // PdfEncryption. Call Clone first for an independent copy.
            get { return this.m_EncryptionLevelSetting; }
            set { this.m_EncryptionLevelSetting = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            get { return this.m_PrintingAllowedLevelSetting; }
            set { this.m_PrintingAllowedLevelSetting = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public EncryptionTarget EncryptionTarget
        {
            get { return this.m_EncryptionTarget; }
            set { this.m_EncryptionTarget = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public Extraction Extraction
        {
            get { return this.m_Extraction; }
            set { this.m_Extraction = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public ChangePermissionLevelSetting ChangePermissionLevelSetting
        {
            get { return this.m_ChangePermissionLevelSetting; }
            set { this.m_ChangePermissionLevelSetting = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public EncryptionType EncryptionType
        {
            get { return this.m_EncryptionType; }
            set { this.m_EncryptionType = value; }
        }


    #endregion

    }
}
