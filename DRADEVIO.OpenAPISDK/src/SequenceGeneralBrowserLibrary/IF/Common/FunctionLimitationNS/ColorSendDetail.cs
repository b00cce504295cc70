/*
 * Holds two optional string details, ScanDetail and FaxDetail, with a copy method and a null-aware
 * comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionLimitationNS
{
    public class ColorSendDetail
    {
        private string m_ScanDetail;

        private string m_FaxDetail;

        public ColorSendDetail()
        {
        }

        /// <summary>
        /// Field-by-field copy; the strings are immutable, so the copy is independent.
        /// </summary>
        public ColorSendDetail Clone()
        {
            ColorSendDetail result = new ColorSendDetail();
            result.ScanDetail = this.m_ScanDetail;
            result.FaxDetail = this.m_FaxDetail;

            return result;
        }

        /// <summary>
        /// Both null counts as equal, one null as unequal, and otherwise ordinal case-sensitive
        /// equality applies, so "A" and "a" differ. ScanDetail is checked before FaxDetail, and the
        /// first mismatch returns false.
        /// </summary>
        public bool Equals(ColorSendDetail obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                if (null == m_ScanDetail && null != obj.ScanDetail || null != m_ScanDetail && null == obj.ScanDetail)
                {
                    return false;
                }
                if (null != m_ScanDetail && null != obj.ScanDetail)
                {
                    if (!obj.ScanDetail.Equals(m_ScanDetail))
                    {
                        return false;
                    }
                }
                if (null == m_FaxDetail && null != obj.FaxDetail || null != m_FaxDetail && null == obj.FaxDetail)
                {
                    return false;
                }
                if (null != m_FaxDetail && null != obj.FaxDetail)
                {
                    if (!obj.FaxDetail.Equals(m_FaxDetail))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string ScanDetail { get { return m_ScanDetail; } set { m_ScanDetail = value; } }

        public string FaxDetail { get { return m_FaxDetail; } set { m_FaxDetail = value; } }
    }
}
