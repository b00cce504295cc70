/*
 * Models the scan-size part of a scan setting: four strings plus two optional nested objects,
 * CustomSize and ScanSizeSelectionItem. ScanSetting holds one of these and reaches its Clone and
 * Equals when copying or comparing. Clone copies the strings and clones the nested objects only
 * when present. Equals checks every member with the same null-pair rule as ScanSetting and stops
 * at the first difference.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomSizeNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSizeSelectionItemNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scan size setting.
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>
        /// The four string fields start null, since the constructor leaves them at the runtime
        /// default.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private string m_FixedFormSize;
        private string m_PhotoSize;
        /// <summary>
        /// Null means no custom size is set. Clone and Equals both guard against it before calling
        /// into the object.
        /// </summary>
        private CustomSize m_CustomSize;
        private ScanSizeSelectionItem m_ScanSizeSelectionItem;

        /// <summary>
        /// Contructor.
        /// </summary>
        public ScanSizeSetting()
        {
            // Only the two nested members are set explicitly; the string fields are already null,
            // so a new instance carries no values.
            m_CustomSize = null;
            m_ScanSizeSelectionItem = null;
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public ScanSizeSetting Clone()
        {
            // The clone shares string references with the source, which is harmless because
            // strings are immutable. Nested objects are replaced by the result of their own Clone.
            ScanSizeSetting clone = new ScanSizeSetting();
            clone.Value = m_Value;
            clone.Protect = m_Protect;
            clone.FixedFormSize = m_FixedFormSize;
            // Without this guard, calling Clone on a null CustomSize would throw; the skipped
            // member keeps the null set by the constructor.
            if (m_CustomSize != null)
            {
                clone.CustomSize = m_CustomSize.Clone();
            }
            if (m_ScanSizeSelectionItem != null)
            {
                clone.ScanSizeSelectionItem = m_ScanSizeSelectionItem.Clone();
            }
            // PhotoSize is copied after the nested objects. Every step writes a separate property,
            // so the order has no effect on the result.
            clone.PhotoSize = m_PhotoSize;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(ScanSizeSetting obj)
        {
            // Overload on the concrete type. A null argument always gives false, and ScanSetting
            // reaches this method only after confirming both sides are non-null.
            if (obj == null)
            {
                return false;
            }
            // The pattern per member: exactly one side null means unequal, both null means equal,
            // both set means compare. For example, Value "X" against Value null fails right here.
            if ((m_Value == null && obj.Value != null) ||
                (m_Value != null && obj.Value == null))
            {
                return false;
            }
            if ((m_Value != null) && (obj.Value != null))
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            if ((m_Protect == null && obj.Protect != null) ||
                (m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            if ((m_Protect != null) && (obj.Protect != null))
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if ((m_FixedFormSize == null && obj.FixedFormSize != null) ||
                (m_FixedFormSize != null && obj.FixedFormSize == null))
            {
                return false;
            }
            if ((m_FixedFormSize != null) && (obj.FixedFormSize != null))
            {
                if (!obj.FixedFormSize.Equals(this.m_FixedFormSize))
                {
                    return false;
                }
            }
            // CustomSize is compared with its own Equals after the null-pair check. PhotoSize is
            // checked next, out of field order, which does not change the result because every
            // member must match.
            if ((m_CustomSize == null && obj.CustomSize != null) ||
                (m_CustomSize != null && obj.CustomSize == null))
            {
                return false;
            }
            if ((m_CustomSize != null) && (obj.CustomSize != null))
            {
                if (!obj.CustomSize.Equals(this.m_CustomSize))
                {
                    return false;
                }
            }
            if ((m_PhotoSize == null && obj.PhotoSize != null) ||
                (m_PhotoSize != null && obj.PhotoSize == null))
            {
                return false;
            }
            if ((m_PhotoSize != null) && (obj.PhotoSize != null))
            {
                if (!obj.PhotoSize.Equals(this.m_PhotoSize))
                {
                    return false;
                }
            }
            if ((m_ScanSizeSelectionItem == null && obj.ScanSizeSelectionItem != null) ||
                (m_ScanSizeSelectionItem != null && obj.ScanSizeSelectionItem == null))
            {
                return false;
            }
            if ((m_ScanSizeSelectionItem != null) && (obj.ScanSizeSelectionItem != null))
            {
                if (!obj.ScanSizeSelectionItem.Equals(this.m_ScanSizeSelectionItem))
                {
                    return false;
                }
            }
            // Reached only when all six members matched.
            return true;
        }
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/value</para>
        /// </remarks>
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
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/protect</para>
        /// </remarks>
        public string Protect
        {
            set
            {
                m_Protect = value;
            }
            get
            {
                return m_Protect;
            }
        }
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/fixedFormSize</para>
        /// </remarks>
        public string FixedFormSize
        {
            set
            {
                m_FixedFormSize = value;
            }
            get
            {
                return m_FixedFormSize;
            }
        }
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/customSize</para>
        /// </remarks>
        public CustomSize CustomSize
        {
            set
            {
                // Stores the caller's reference unchanged; use Clone to keep this instance
                // independent of later edits to that object.
                m_CustomSize = value;
            }
            get
            {
                return m_CustomSize;
            }
        }
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/photoSize</para>
        /// </remarks>
        public string PhotoSize
        {
            set
            {
                m_PhotoSize = value;
            }
            get
            {
                return m_PhotoSize;
            }
        }
        /// <summary>
        /// Selectable document size.
        /// </summary>
        /// <remarks>
        /// <para>【XML】scanSetting/scanSizeSetting/scanSizeSelectionItem</para>
        /// </remarks>
        public ScanSizeSelectionItem ScanSizeSelectionItem
        {
            set
            {
                m_ScanSizeSelectionItem = value;
            }
            get
            {
                return m_ScanSizeSelectionItem;
            }
        }
    }
}
