/*
 * Scan setting with a string value, a string protect flag and an optional nested
 * BackgroundRemovalTypeSelectionItem, shaped like the print Bind setting. Clone copies deeply and
 * Equals compares by content, and both hand the nested item to its own methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BackgroundRemovalType
    {
        private string m_Protect;

        private string m_Value;

        private BackgroundRemovalTypeSelectionItem m_BackgroundRemovalTypeSelectionItem;

        /// <summary>
        /// The nested item starts null, and Clone and Equals both accept that state.
        /// </summary>
        public BackgroundRemovalType()
        {
            m_BackgroundRemovalTypeSelectionItem = null;
        }

        /// <summary>
        /// Copies the strings and clones the nested item when one is present, so the result shares
        /// no nested object with this instance.
        /// </summary>
        public BackgroundRemovalType Clone()
        {
            BackgroundRemovalType result = new BackgroundRemovalType();
            result.Protect = this.m_Protect;
            result.Value = this.m_Value;

            if (null != this.m_BackgroundRemovalTypeSelectionItem)
            {
                result.BackgroundRemovalTypeSelectionItem = this.m_BackgroundRemovalTypeSelectionItem.Clone();
            }

            return result;
        }

        /// <summary>
        /// Checks Protect, then Value, then the nested item, stopping at the first difference. Each
        /// string pair matches when both are null or ordinally equal. The nested pair matches when
        /// both are null or when the argument's item, given this instance's item, returns true from
        /// Equals.
        /// </summary>
        public bool Equals(BackgroundRemovalType obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                if (null == m_Protect && null != obj.Protect || null != m_Protect && null == obj.Protect)
                {
                    return false;
                }
                if (null != m_Protect && null != obj.Protect)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if (null == m_Value && null != obj.Value || null != m_Value && null == obj.Value)
                {
                    return false;
                }
                if (null != m_Value && null != obj.Value)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Exactly-one-null test for the nested item. It must run before the next block,
                // which calls Equals on the argument's item and relies on this test to rule out a
                // null there.
                if (null == m_BackgroundRemovalTypeSelectionItem && null != obj.BackgroundRemovalTypeSelectionItem || null != m_BackgroundRemovalTypeSelectionItem && null == obj.BackgroundRemovalTypeSelectionItem)
                {
                    return false;
                }
                if (null != m_BackgroundRemovalTypeSelectionItem && null != obj.BackgroundRemovalTypeSelectionItem)
                {
                    if (!obj.BackgroundRemovalTypeSelectionItem.Equals(m_BackgroundRemovalTypeSelectionItem))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string Protect { get { return m_Protect; } set { m_Protect = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        public BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem { get { return m_BackgroundRemovalTypeSelectionItem; } set { m_BackgroundRemovalTypeSelectionItem = value; } }
    }
}
