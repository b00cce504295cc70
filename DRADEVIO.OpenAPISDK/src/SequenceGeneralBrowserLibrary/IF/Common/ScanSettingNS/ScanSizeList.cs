/*
 * Despite holding only one object, not an array, this type wraps a single scan-size details object
 * in a nullable slot. Clone copies that object through its own Clone. Equals treats two nulls as
 * equal and otherwise defers to the nested Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ScanSizeList
    {
        private ScanSizeSettingDetails m_ScanSizeSettingDetails;
        public ScanSizeList()
        {
            m_ScanSizeSettingDetails = null;
        }

        public ScanSizeList Clone()
        {
            ScanSizeList obj = new ScanSizeList();
            // A null details object stays null in the copy.
            if (m_ScanSizeSettingDetails != null)
            {
                obj.ScanSizeSettingDetails = m_ScanSizeSettingDetails.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Overload only; object.Equals and == still compare references. A null argument gives
        /// false.
        /// </summary>
        public bool Equals(ScanSizeList obj)
        {
            if (obj != null)
            {
                if ((m_ScanSizeSettingDetails == null && obj.ScanSizeSettingDetails != null) ||
                    (m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails == null))
                {
                    return false;
                }
                if (m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails != null)
                {
                    if (!obj.ScanSizeSettingDetails.Equals(m_ScanSizeSettingDetails))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Names the serialized element ScanSizeSettingDetails; the property holds one object, so
        /// one element is written.
        /// </summary>
        [XmlElement("ScanSizeSettingDetails")]
        ///<item name = "ScanSizeSettingDetails" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSizeSettingDetails" minOccurs = "1" maxOccurs = "1" description = "" format = ""><br/>
        public ScanSizeSettingDetails ScanSizeSettingDetails
        {
            get
            {
                return m_ScanSizeSettingDetails;
            }
            set
            {
                m_ScanSizeSettingDetails = value;
            }
        }
    }
}
