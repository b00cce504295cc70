/*
 * Thin wrapper around an optional BindModeList. Its deep copy and content comparison delegate to
 * the list's own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    public class BindSelectionItem
    {
        private BindModeList m_BindModeList;

        public BindSelectionItem()
        {
            m_BindModeList = null;
        }

        /// <summary>
        /// Clones the list instead of sharing it, so Add or RemoveAt on the copy's list leaves this
        /// one unchanged.
        /// </summary>
        public BindSelectionItem Clone()
        {
            BindSelectionItem result = new BindSelectionItem();

            if (null != this.m_BindModeList)
            {
                result.BindModeList = this.m_BindModeList.Clone();
            }

            return result;
        }

        /// <summary>
        /// Both lists null is equal and exactly one null is unequal. Otherwise the lists are
        /// compared element by element through BindModeList.Equals.
        /// </summary>
        public bool Equals(BindSelectionItem obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                if (null == m_BindModeList && null != obj.BindModeList || null != m_BindModeList && null == obj.BindModeList)
                {
                    return false;
                }

                if (null != m_BindModeList && null != obj.BindModeList)
                {
                    if (!obj.BindModeList.Equals(m_BindModeList))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public BindModeList BindModeList { get { return m_BindModeList; } set { m_BindModeList = value; } }
    }
}
