/*
 * Holds four string flags about kinds of originals, plus an optional
 * OriginalsSettingSelectionItem, and offers a copy and a content comparison over all five. Clone
 * copies the strings directly and asks the nested item for its own copy. Equals checks the four
 * strings in order and then delegates to the nested item's Equals. Nothing here checks what the
 * strings contain, so any value, null included, is stored and compared as given.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SettingDetails
    /// Settings of Original Setting ( Original Setting ) on manual paper feed window
    /// MixedOriginal: The existence of Different Size Originals
    /// ThinPaperOriginal: The existence of Thin Originals
    /// ZFoldedOriginal: The existence of Z-folded Originals
    /// LongOriginal: The existence of Long Originals
    /// OriginalsSettingSelectionItem: the information about the Original Setting of selectable Original Setting
    /// </summary>
    public class SettingDetails
    {

        #region Member Variable

        /// <summary>
        /// The four string fields start null. The constructor sets only the nested item explicitly,
        /// and only to null, which is already the default.
        /// </summary>
        private string m_MixedOriginal;	//MixedOriginal
        private string m_ThinPaperOriginal;	//ThinPaperOriginal
        private string m_ZFoldedOriginal;	//ZFoldedOriginal
        private string m_LongOriginal;	//LongOriginal
        /// <summary>
        /// Optional nested selection data. Null means there is none, and both Clone and Equals
        /// handle that case.
        /// </summary>
        private OriginalsSettingSelectionItem m_OriginalsSettingSelectionItem;	//OriginalsSettingSelectionItem

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingDetails()
        {

            this.m_OriginalsSettingSelectionItem = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SettingDetails Clone()
        {
            SettingDetails tmp = new SettingDetails();
            // The strings can be assigned as they are, because being immutable they cannot be
            // changed through the copy.
            tmp.MixedOriginal = this.m_MixedOriginal;
            tmp.ThinPaperOriginal = this.m_ThinPaperOriginal;
            tmp.ZFoldedOriginal = this.m_ZFoldedOriginal;
            tmp.LongOriginal = this.m_LongOriginal;
            // A null nested item is left null in the copy rather than replaced by an empty one.
            // This keeps the copy equal to the source under Equals.
            if (this.m_OriginalsSettingSelectionItem != null)
            {
                tmp.OriginalsSettingSelectionItem = this.m_OriginalsSettingSelectionItem.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SettingDetails</param>
        /// <returns>m_MixedOriginal == obj.MixedOriginal && m_ThinPaperOriginal == obj.ThinPaperOriginal && m_ZFoldedOriginal == obj.ZFoldedOriginal && m_LongOriginal == obj.LongOriginal && m_OriginalsSettingSelectionItem == obj.OriginalsSettingSelectionItem : true</returns>
        public bool Equals(SettingDetails obj)
        {
            // False for a null argument. Each of the five members must either be null on both
            // sides or match: strings by ordinal, case-sensitive comparison, and the nested item
            // through its own Equals. The first mismatch returns false. Example: MixedOriginal "A"
            // against "a" returns false, and so does null against "".
            if (obj != null)
            {
                if (this.m_MixedOriginal == null && obj.MixedOriginal != null || this.m_MixedOriginal != null && obj.MixedOriginal == null)
                {
                    return false;
                }
                if (this.m_MixedOriginal != null && obj.MixedOriginal != null)
                {
                    if (!obj.MixedOriginal.Equals(this.m_MixedOriginal)) return false;
                }
                if (this.m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null || this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null)
                {
                    return false;
                }
                if (this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null)
                {
                    if (!obj.ThinPaperOriginal.Equals(this.m_ThinPaperOriginal)) return false;
                }
                if (this.m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null || this.m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null)
                {
                    return false;
                }
                if (this.m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null)
                {
                    if (!obj.ZFoldedOriginal.Equals(this.m_ZFoldedOriginal)) return false;
                }
                if (this.m_LongOriginal == null && obj.LongOriginal != null || this.m_LongOriginal != null && obj.LongOriginal == null)
                {
                    return false;
                }
                if (this.m_LongOriginal != null && obj.LongOriginal != null)
                {
                    if (!obj.LongOriginal.Equals(this.m_LongOriginal)) return false;
                }
                // The nested item is compared last, so a string mismatch returns before its Equals
                // is ever called.
                if (this.m_OriginalsSettingSelectionItem == null && obj.OriginalsSettingSelectionItem != null || this.m_OriginalsSettingSelectionItem != null && obj.OriginalsSettingSelectionItem == null)
                {
                    return false;
                }
                if (this.m_OriginalsSettingSelectionItem != null && obj.OriginalsSettingSelectionItem != null)
                {
                    // The argument's item compares itself against this one, so the outcome depends
                    // on OriginalsSettingSelectionItem.Equals.
                    if (!obj.OriginalsSettingSelectionItem.Equals(this.m_OriginalsSettingSelectionItem)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// MixedOriginal
        /// </summary>
        public string MixedOriginal
        {
            set { m_MixedOriginal = value; }
            get { return m_MixedOriginal; }
        }

        /// <summary>
        /// ThinPaperOriginal
        /// </summary>
        public string ThinPaperOriginal
        {
            set { m_ThinPaperOriginal = value; }
            get { return m_ThinPaperOriginal; }
        }

        /// <summary>
        /// ZFoldedOriginal
        /// </summary>
        public string ZFoldedOriginal
        {
            set { m_ZFoldedOriginal = value; }
            get { return m_ZFoldedOriginal; }
        }

        /// <summary>
        /// LongOriginal
        /// </summary>
        public string LongOriginal
        {
            set { m_LongOriginal = value; }
            get { return m_LongOriginal; }
        }

        /// <summary>
        /// OriginalsSettingSelectionItem
        /// </summary>
        public OriginalsSettingSelectionItem OriginalsSettingSelectionItem
        {
            // The setter keeps the passed object itself, so a caller that changes it afterwards
            // changes this setting too.
            set { m_OriginalsSettingSelectionItem = value; }
            get { return m_OriginalsSettingSelectionItem; }
        }

        #endregion Public Method

    }
}
