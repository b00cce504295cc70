/*
 * Models the scan-settings element as a mutable holder with one string identifier and sixteen
 * optional nested setting objects. Each setting sits in a private field behind a plain get/set
 * property, and each can stay null when the setting is absent. Clone builds a new instance and
 * fills it through the same properties, so the copy and the source do not share the nested
 * objects. Equals walks the same members in the same order and stops at the first difference. Both
 * methods treat a null member as its own state: null matches only null.
 */
using System;

using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FileTypeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResolutionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ColorSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BackgroundRemovalSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.DensitySettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// A setting counts as present when its member is non-null, and Clone and Equals both keep that
    /// rule. A member that is set on one instance and null on the other makes the two unequal. A
    /// clone of such an instance leaves that member null.
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Identifier string, null until Entry is set. Clone copies the reference, which is enough
        /// because .NET strings are immutable. Equals compares it ordinally and case-sensitively,
        /// so "a" and "A" differ.
        /// </summary>
        private string m_Entry;
        /// <summary>
        /// This field and the fifteen below each hold one nested setting object, or null when that
        /// setting is absent. No setter checks or copies its value, so whatever the caller assigns
        /// is stored as it stands.
        /// </summary>
        private FileTypeSetting m_FileTypeSetting;
        private ResolutionSetting m_ResolutionSetting;
        private ColorSetting m_ColorSetting;
        /// <summary>
        /// The only nested type whose Clone and Equals appear here, in ScanSizeSetting below. Its
        /// Clone copies four strings and clones CustomSize and ScanSizeSelectionItem when present.
        /// Its Equals checks six members.
        /// </summary>
        private ScanSizeSetting m_ScanSizeSetting;
        private DirectionSetting m_DirectionSetting;
        private ScanDuplex m_ScanDuplex;
        private BindingPositionSetting m_BindingPositionSetting;
        private OriginalTypeSetting m_OriginalTypeSetting;
        private BackgroundRemovalSetting m_BackgroundRemovalSetting;
        private DensitySetting m_DensitySetting; 
        private Sharpness m_Sharpness;
        private OriginalsSetting m_OriginalsSetting;
        private Despeckle m_Despeckle;
        private BlankPageRemoval m_BlankPageRemoval;
        private BookOriginal m_BookOriginal;
        private SeparateScan m_SeparateScan;

        /// <summary>
        /// Default construction
        /// </summary>
        public ScanSetting()
        {
            // Every nested member starts null, and m_Entry is null by the runtime default. A fresh
            // instance therefore has no settings, and Clone relies on that for each child it
            // skips.
            m_FileTypeSetting = null;
            m_ResolutionSetting = null;
            m_ColorSetting = null;
            m_ScanSizeSetting = null;
            m_DirectionSetting = null;
            m_ScanDuplex = null;
            m_BindingPositionSetting = null;
            m_OriginalTypeSetting = null;
            m_BackgroundRemovalSetting = null;
            m_DensitySetting = null;
            m_Sharpness = null;
            m_OriginalsSetting = null;
            m_Despeckle = null;
            m_BlankPageRemoval = null;
            m_BookOriginal = null;
            m_SeparateScan = null;
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public ScanSetting Clone()
        {
            // Starts from an empty instance and copies only what is present, so a null member in
            // the source stays null in the copy.
            ScanSetting clone = new ScanSetting();
            // Strings are immutable, so sharing this reference cannot tie the clone to the source.
            clone.Entry = m_Entry;
            // The guard is needed because calling Clone on a null member would throw
            // NullReferenceException. Skipping it leaves the clone's member at its constructor
            // value, null.
            if (m_FileTypeSetting != null)
            {
                // The clone receives the child's own Clone result through the property setter.
                // This step and each one below follow the same pattern: guard, clone, assign. A
                // setting added as a new field needs both a step here and a pair of checks in
                // Equals, or copies and comparisons will silently ignore it.
                clone.FileTypeSetting = m_FileTypeSetting.Clone();
            }
            if (m_ResolutionSetting != null)
            {
                clone.ResolutionSetting = m_ResolutionSetting.Clone();
            }
            if (m_ColorSetting != null)
            {
                clone.ColorSetting = m_ColorSetting.Clone();
            }
            if (m_ScanSizeSetting != null)
            {
                // Reaches ScanSizeSetting.Clone, which in turn clones its CustomSize and
                // ScanSizeSelectionItem when they are non-null.
                clone.ScanSizeSetting = m_ScanSizeSetting.Clone();
            }
            if (m_DirectionSetting != null)
            {
                clone.DirectionSetting = m_DirectionSetting.Clone();
            }
            if (m_ScanDuplex != null)
            {
                clone.ScanDuplex = m_ScanDuplex.Clone();
            }
            if (m_BindingPositionSetting != null)
            {
                clone.BindingPositionSetting = m_BindingPositionSetting.Clone();
            }
            if (m_OriginalTypeSetting != null)
            {
                clone.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
            }
            if (m_BackgroundRemovalSetting != null)
            {
                clone.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
            }
            if (m_DensitySetting != null)
            {
                clone.DensitySetting = m_DensitySetting.Clone();
            }
            if (m_Sharpness != null)
            {
                clone.Sharpness = m_Sharpness.Clone();
            }
            if (m_OriginalsSetting != null)
            {
                clone.OriginalsSetting = m_OriginalsSetting.Clone();
            }
            if (m_Despeckle != null)
            {
                clone.Despeckle = m_Despeckle.Clone();
            }
            if (m_BlankPageRemoval != null)
            {
                clone.BlankPageRemoval = m_BlankPageRemoval.Clone();
            }
            if (m_BookOriginal != null)
            {
                clone.BookOriginal = m_BookOriginal.Clone();
            }
            if (m_SeparateScan != null)
            {
                clone.SeparateScan = m_SeparateScan.Clone();
            }
            // Each member of the returned object is either null or the result of the matching
            // child's Clone.
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(ScanSetting obj)
        {
            // An overload taking the concrete type rather than an override of object.Equals. It is
            // chosen only when the argument's static type is ScanSetting. A null argument is never
            // equal, even when this instance has no settings at all.
            if (obj == null)
            {
                return false;
            }
            // The first check of each pair rejects exactly one side being null. For example, Entry
            // "A" against a null Entry returns false here.
            if ((m_Entry == null && obj.Entry != null) ||
                (m_Entry != null && obj.Entry == null))
            {
                return false;
            }
            // This check is reached only when both sides are null or both are non-null. Two nulls
            // skip it and count as a match.
            if ((m_Entry != null) && (obj.Entry != null))
            {
                // The call runs on the argument's value with this value as the parameter. For
                // strings that is an ordinal comparison, which gives the same answer in either
                // direction.
                if (!obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }
            }
            // The nested members repeat the Entry pattern in field order. The first mismatch
            // returns false, so later members are not examined.
            if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) ||
                (m_FileTypeSetting != null && obj.FileTypeSetting == null))
            {
                return false;
            }
            if ((m_FileTypeSetting != null) && (obj.FileTypeSetting != null))
            {
                if (!obj.FileTypeSetting.Equals(this.m_FileTypeSetting))
                {
                    return false;
                }
            }
            if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) ||
                (m_ResolutionSetting != null && obj.ResolutionSetting == null))
            {
                return false;
            }
            if ((m_ResolutionSetting != null) && (obj.ResolutionSetting != null))
            {
                if (!obj.ResolutionSetting.Equals(this.m_ResolutionSetting))
                {
                    return false;
                }
            }
            if ((m_ColorSetting == null && obj.ColorSetting != null) ||
                (m_ColorSetting != null && obj.ColorSetting == null))
            {
                return false;
            }
            if ((m_ColorSetting != null) && (obj.ColorSetting != null))
            {
                if (!obj.ColorSetting.Equals(this.m_ColorSetting))
                {
                    return false;
                }
            }
            // The argument type is ScanSizeSetting, so this resolves to
            // ScanSizeSetting.Equals(ScanSizeSetting). That method compares Value, Protect,
            // FixedFormSize, CustomSize, PhotoSize and ScanSizeSelectionItem with the same
            // null-pair rule.
            if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) ||
                (m_ScanSizeSetting != null && obj.ScanSizeSetting == null))
            {
                return false;
            }
            if ((m_ScanSizeSetting != null) && (obj.ScanSizeSetting != null))
            {
                if (!obj.ScanSizeSetting.Equals(this.m_ScanSizeSetting))
                {
                    return false;
                }
            }
            if ((m_DirectionSetting == null && obj.DirectionSetting != null) ||
                (m_DirectionSetting != null && obj.DirectionSetting == null))
            {
                return false;
            }
            if ((m_DirectionSetting != null) && (obj.DirectionSetting != null))
            {
                if (!obj.DirectionSetting.Equals(this.m_DirectionSetting))
                {
                    return false;
                }
            }
            if ((m_ScanDuplex == null && obj.ScanDuplex != null) ||
                (m_ScanDuplex != null && obj.ScanDuplex == null))
            {
                return false;
            }
            if ((m_ScanDuplex != null) && (obj.ScanDuplex != null))
            {
                if (!obj.ScanDuplex.Equals(this.m_ScanDuplex))
                {
                    return false;
                }
            }
            if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) ||
                (m_BindingPositionSetting != null && obj.BindingPositionSetting == null))
            {
                return false;
            }
            if ((m_BindingPositionSetting != null) && (obj.BindingPositionSetting != null))
            {
                if (!obj.BindingPositionSetting.Equals(this.m_BindingPositionSetting))
                {
                    return false;
                }
            }
            if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) ||
                (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null))
            {
                return false;
            }
            if ((m_OriginalTypeSetting != null) && (obj.OriginalTypeSetting != null))
            {
                if (!obj.OriginalTypeSetting.Equals(this.m_OriginalTypeSetting))
                {
                    return false;
                }
            }
            if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) ||
                (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null))
            {
                return false;
            }
            if ((m_BackgroundRemovalSetting != null) && (obj.BackgroundRemovalSetting != null))
            {
                if (!obj.BackgroundRemovalSetting.Equals(this.m_BackgroundRemovalSetting))
                {
                    return false;
                }
            }
            if ((m_DensitySetting == null && obj.DensitySetting != null) ||
                (m_DensitySetting != null && obj.DensitySetting == null))
            {
                return false;
            }
            if ((m_DensitySetting != null) && (obj.DensitySetting != null))
            {
                if (!obj.DensitySetting.Equals(this.m_DensitySetting))
                {
                    return false;
                }
            }
            if ((m_Sharpness == null && obj.Sharpness != null) ||
                (m_Sharpness != null && obj.Sharpness == null))
            {
                return false;
            }
            if ((m_Sharpness != null) && (obj.Sharpness != null))
            {
                if (!obj.Sharpness.Equals(this.m_Sharpness))
                {
                    return false;
                }
            }
            if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) ||
                (m_OriginalsSetting != null && obj.OriginalsSetting == null))
            {
                return false;
            }
            if ((m_OriginalsSetting != null) && (obj.OriginalsSetting != null))
            {
                if (!obj.OriginalsSetting.Equals(this.m_OriginalsSetting))
                {
                    return false;
                }
            }
            if ((m_Despeckle == null && obj.Despeckle != null) ||
                (m_Despeckle != null && obj.Despeckle == null))
            {
                return false;
            }
            if ((m_Despeckle != null) && (obj.Despeckle != null))
            {
                if (!obj.Despeckle.Equals(this.m_Despeckle))
                {
                    return false;
                }
            }
            if ((m_BlankPageRemoval == null && obj.BlankPageRemoval != null) ||
                (m_BlankPageRemoval != null && obj.BlankPageRemoval == null))
            {
                return false;
            }
            if ((m_BlankPageRemoval != null) && (obj.BlankPageRemoval != null))
            {
                if (!obj.BlankPageRemoval.Equals(this.m_BlankPageRemoval))
                {
                    return false;
                }
            }
            if ((m_BookOriginal == null && obj.BookOriginal != null) ||
                (m_BookOriginal != null && obj.BookOriginal == null))
            {
                return false;
            }
            if ((m_BookOriginal != null) && (obj.BookOriginal != null))
            {
                if (!obj.BookOriginal.Equals(this.m_BookOriginal))
                {
                    return false;
                }
            }
            if ((m_SeparateScan == null && obj.SeparateScan != null) ||
                (m_SeparateScan != null && obj.SeparateScan == null))
            {
                return false;
            }
            if ((m_SeparateScan != null) && (obj.SeparateScan != null))
            {
                if (!obj.SeparateScan.Equals(this.m_SeparateScan))
                {
                    return false;
                }
            }
            // Reached only when the identifier and all sixteen nested members matched, either as
            // null pairs or through their Equals.
            return true;
        }
        /// <summary>
        /// スキャン設定ID。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/@entry</para>
        /// </remarks>
        public string Entry
        {
            set
            {
                // Stores the value as given; null is accepted and makes Equals and Clone treat the
                // identifier as absent.
                m_Entry = value;
            }
            get
            {
                return m_Entry;
            }
        }
        /// <summary>
        /// ファイル種別。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/fileTypeSetting</para>
        /// </remarks>
        public FileTypeSetting FileTypeSetting
        {
            set
            {
                // Assigns the caller's object itself, with no copy. Later changes made through
                // that reference show up in this instance; call Clone first if that must not
                // happen.
                m_FileTypeSetting = value;
            }
            get
            {
                return m_FileTypeSetting;
            }
        }
        /// <summary>
        /// 解像度。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/resolutionSetting</para>
        /// </remarks>
        public ResolutionSetting ResolutionSetting
        {
            set
            {
                m_ResolutionSetting = value;
            }
            get
            {
                return m_ResolutionSetting;
            }
        }
        /// <summary>
        /// カラー。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/colorSetting</para>
        /// </remarks>
        public ColorSetting ColorSetting
        {
            set
            {
                m_ColorSetting = value;
            }
            get
            {
                return m_ColorSetting;
            }
        }
        /// <summary>
        /// スキャン用紙サイズ。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting</para>
        /// </remarks>
        public ScanSizeSetting ScanSizeSetting
        {
            set
            {
                // ScanSizeSetting is a class, so this keeps a reference. Changing the assigned
                // object afterwards also changes this setting.
                m_ScanSizeSetting = value;
            }
            get
            {
                return m_ScanSizeSetting;
            }
        }
        /// <summary>
        /// 方向。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/directionSetting</para>
        /// </remarks>
        public DirectionSetting DirectionSetting
        {
            set
            {
                m_DirectionSetting = value;
            }
            get
            {
                return m_DirectionSetting;
            }
        }
        /// <summary>
        /// 両面。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/scanDuplex</para>
        /// </remarks>
        public ScanDuplex ScanDuplex
        {
            set
            {
                m_ScanDuplex = value;
            }
            get
            {
                return m_ScanDuplex;
            }
        }
        /// <summary>
        /// とじしろ設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/bindingPositionSetting</para>
        /// </remarks>
        public BindingPositionSetting BindingPositionSetting
        {
            set
            {
                m_BindingPositionSetting = value;
            }
            get
            {
                return m_BindingPositionSetting;
            }
        }
        /// <summary>
        /// 原稿種類設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/originalTypeSetting</para>
        /// </remarks>
        public OriginalTypeSetting OriginalTypeSetting
        {
            set
            {
                m_OriginalTypeSetting = value;
            }
            get
            {
                return m_OriginalTypeSetting;
            }
        }
        /// <summary>
        /// 裏写り除去設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/backgroundRemovalSetting</para>
        /// </remarks>
        public BackgroundRemovalSetting BackgroundRemovalSetting
        {
            set
            {
                m_BackgroundRemovalSetting = value;
            }
            get
            {
                return m_BackgroundRemovalSetting;
            }
        }
        /// <summary>
        /// 濃度設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/densitySetting</para>
        /// </remarks>
        public DensitySetting DensitySetting
        {
            set
            {
                m_DensitySetting = value;
            }
            get
            {
                return m_DensitySetting;
            }
        }
        /// <summary>
        /// シャープネス設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/sharpness</para>
        /// </remarks>
        public Sharpness Sharpness
        {
            set
            {
                m_Sharpness = value;
            }
            get
            {
                return m_Sharpness;
            }
        }
        /// <summary>
        /// 原稿複数枚設定。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/originalsSetting</para>
        /// </remarks>
        public OriginalsSetting OriginalsSetting
        {
            set
            {
                m_OriginalsSetting = value;
            }
            get
            {
                return m_OriginalsSetting;
            }
        }
        /// <summary>
        /// デスペック。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/despeckle</para>
        /// </remarks>
        public Despeckle Despeckle
        {
            set
            {
                m_Despeckle = value;
            }
            get
            {
                return m_Despeckle;
            }
        }
        /// <summary>
        /// ブランクページ除去。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/blankPageRemoval</para>
        /// </remarks>
        public BlankPageRemoval BlankPageRemoval
        {
            set
            {
                m_BlankPageRemoval = value;
            }
            get
            {
                return m_BlankPageRemoval;
            }
        }
        /// <summary>
        /// ブック原稿。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/bookOriginal</para>
        /// </remarks>
        public BookOriginal BookOriginal
        {
            set
            {
                m_BookOriginal = value;
            }
            get
            {
                return m_BookOriginal;
            }
        }
        /// <summary>
        /// 分割スキャン。
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/separateScan</para>
        /// </remarks>
        public SeparateScan SeparateScan
        {
            set
            {
                // Like every setter here, it does no validation. Setting null removes the setting
                // from Clone results and from equality checks.
                m_SeparateScan = value;
            }
            get
            {
                return m_SeparateScan;
            }
        }

    }
}
