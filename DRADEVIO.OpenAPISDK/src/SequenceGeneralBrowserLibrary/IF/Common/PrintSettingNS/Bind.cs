/*
 * Print bind setting made of a string value, a string protect flag and an optional nested
 * BindSelectionItem. Clone and Equals walk into the nested item, which in turn reaches a
 * BindModeList, so the whole tree is copied and compared.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    public class Bind
    {
        private string m_Value;

        private string m_Protect;

        private BindSelectionItem m_BindSelectionItem;

        /// <summary>
        /// The selection item starts absent. Clone and Equals both treat null as a valid state.
        /// </summary>
        public Bind()
        {
            m_BindSelectionItem = null;
        }

        /// <summary>
        /// Deep copy: the nested item is cloned rather than shared, so editing the copy's
        /// BindModeList leaves the original untouched. A null item stays null.
        /// </summary>
        public Bind Clone()
        {
            Bind result = new Bind();
            result.Value = this.m_Value;
            result.Protect = this.m_Protect;

            if (null != this.m_BindSelectionItem)
            {
                result.BindSelectionItem = this.m_BindSelectionItem.Clone();
            }

            return result;
        }

        /// <summary>
        /// Checks Value, then Protect, then the nested item, and returns false at the first
        /// difference. Nested items are compared with BindSelectionItem.Equals, so equality holds
        /// by content down to each bind mode string.
        /// </summary>
        public bool Equals(Bind obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                // value check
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

                // protect check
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

                // BindSelection check
                if (null == m_BindSelectionItem && null != obj.BindSelectionItem || null != m_BindSelectionItem && null == obj.BindSelectionItem)
                {
                    return false;
                }

                if (null != m_BindSelectionItem && null != obj.BindSelectionItem)
                {
                    if (!obj.BindSelectionItem.Equals(m_BindSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        public string Protect { get { return m_Protect; } set { m_Protect = value; } }

        public BindSelectionItem BindSelectionItem { get { return m_BindSelectionItem; } set { m_BindSelectionItem = value; } }
    }
}
