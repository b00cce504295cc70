/*
 * Value object with three optional string details, PrintDetail, PrintSendDetail and CopyDetail,
 * supporting copying and field-wise comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionLimitationNS
{
    public class ColorPrintDetail
    {
        private string m_PrintDetail;

        private string m_PrintSendDetail;

        private string m_CopyDetail;

        public ColorPrintDetail()
        {
        }

        /// <summary>
        /// All three strings are copied by reference. Strings are immutable, so the copy shares no
        /// mutable state with the original.
        /// </summary>
        public ColorPrintDetail Clone()
        {
            ColorPrintDetail result = new ColorPrintDetail();
            result.PrintDetail = this.m_PrintDetail;
            result.PrintSendDetail = this.m_PrintSendDetail;
            result.CopyDetail = this.m_CopyDetail;

            return result;
        }

        /// <summary>
        /// Compares PrintDetail, then PrintSendDetail, then CopyDetail, stopping at the first
        /// difference. For each field, both null is a match and exactly one null is a mismatch. Two
        /// non-null strings must be ordinally equal, so an empty string and null are treated as
        /// different.
        /// </summary>
        public bool Equals(ColorPrintDetail obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                // This either-or null test rejects the pair when exactly one side is null. The
                // check after it then compares only when both sides are set.
                if (null == m_PrintDetail && null != obj.PrintDetail || null != m_PrintDetail && null == obj.PrintDetail)
                {
                    return false;
                }
                if (null != m_PrintDetail && null != obj.PrintDetail)
                {
                    if (!obj.PrintDetail.Equals(m_PrintDetail))
                    {
                        return false;
                    }
                }
                if (null == m_PrintSendDetail && null != obj.PrintSendDetail || null != m_PrintSendDetail && null == obj.PrintSendDetail)
                {
                    return false;
                }
                if (null != m_PrintSendDetail && null != obj.PrintSendDetail)
                {
                    if (!obj.PrintSendDetail.Equals(m_PrintSendDetail))
                    {
                        return false;
                    }
                }
                if (null == m_CopyDetail && null != obj.CopyDetail || null != m_CopyDetail && null == obj.CopyDetail)
                {
                    return false;
                }
                if (null != m_CopyDetail && null != obj.CopyDetail)
                {
                    if (!obj.CopyDetail.Equals(m_CopyDetail))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string PrintDetail { get { return m_PrintDetail; } set { m_PrintDetail = value; } }

        public string PrintSendDetail { get { return m_PrintSendDetail; } set { m_PrintSendDetail = value; } }

        public string CopyDetail { get { return m_CopyDetail; } set { m_CopyDetail = value; } }
    }
}
