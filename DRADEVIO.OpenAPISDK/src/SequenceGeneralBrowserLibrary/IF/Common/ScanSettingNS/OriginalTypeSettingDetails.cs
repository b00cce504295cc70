/*
 * Groups a photo-type list and an original-type value list into one original-type setting, both
 * null until assigned. Clone copies each non-null list through that list's own Clone. Equals
 * checks the photo-type slot first and then the value slot, returning false at the first mismatch.
 * The two slots follow the same null rules, so a missing list on one side and a present list on
 * the other always compares unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class OriginalTypeSettingDetails
    {
        /// <summary>
        /// Either field may be null; Clone and Equals both treat null as "not present" and not as
        /// an error.
        /// </summary>
        private PhotoTypeList m_PhotoTypeList;
        private OriginalTypeValueList m_OriginalTypeValueList;
        public OriginalTypeSettingDetails()
        {
            m_PhotoTypeList = null;
            m_OriginalTypeValueList = null;
        }

        /// <summary>
        /// A source with both lists null yields a fresh instance with both lists null, because the
        /// constructor already sets them that way.
        /// </summary>
        public OriginalTypeSettingDetails Clone()
        {
            OriginalTypeSettingDetails obj = new OriginalTypeSettingDetails();
            if (m_PhotoTypeList != null)
            {
                obj.PhotoTypeList = m_PhotoTypeList.Clone();
            }
            if (m_OriginalTypeValueList != null)
            {
                obj.OriginalTypeValueList = m_OriginalTypeValueList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Overloads Equals for this type only, so object.Equals, == and dictionary lookups keep
        /// using reference identity. Passing null returns false.
        /// </summary>
        public bool Equals(OriginalTypeSettingDetails obj)
        {
            if (obj != null)
            {
                // Rejects the case where exactly one side has a photo-type list; two nulls fall
                // through as equal.
                if ((m_PhotoTypeList == null && obj.PhotoTypeList != null) ||
                    (m_PhotoTypeList != null && obj.PhotoTypeList == null))
                {
                    return false;
                }
                if (m_PhotoTypeList != null && obj.PhotoTypeList != null)
                {
                    if (!obj.PhotoTypeList.Equals(m_PhotoTypeList))
                    {
                        return false;
                    }
                }
                if ((m_OriginalTypeValueList == null && obj.OriginalTypeValueList != null) ||
                    (m_OriginalTypeValueList != null && obj.OriginalTypeValueList == null))
                {
                    return false;
                }
                if (m_OriginalTypeValueList != null && obj.OriginalTypeValueList != null)
                {
                    // Comparison is delegated to the argument's OriginalTypeValueList, with this
                    // instance's list passed in.
                    if (!obj.OriginalTypeValueList.Equals(m_OriginalTypeValueList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        ///<item name = "PhotoTypeList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PhotoTypeList" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public PhotoTypeList PhotoTypeList
        {
            get
            {
                return m_PhotoTypeList;
            }
            set
            {
                m_PhotoTypeList = value;
            }
        }

        ///<item name = "OriginalTypeValueList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OriginalTypeValueList" minOccurs = "1" maxOccurs = "1" description = "" format = ""><br/>
        public OriginalTypeValueList OriginalTypeValueList
        {
            get
            {
                return m_OriginalTypeValueList;
            }
            set
            {
                m_OriginalTypeValueList = value;
            }
        }
    }
}
