/*
 * Groups three optional size lists for scanning: fixed form sizes, scan size values and photo
 * sizes. Clone copies each list that is present through that list's own Clone and leaves absent
 * ones null. Equals checks the three lists in that order; both null counts as a match and one null
 * as a mismatch. FixedFormSizeList compares its strings element by element, and the other two list
 * types supply their own Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// スキャンサイズ設定
    /// </summary>
    public class ScanSizeSettingDetails
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSizeSettingDetails()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public ScanSizeSettingDetails Clone()
        {
            // Each list is handled on its own, so any mix of present and absent lists is copied as
            // it is.
            ScanSizeSettingDetails obj = new ScanSizeSettingDetails();
            if (this.m_FixedFormSizeList != null)
            {
                // FixedFormSizeList.Clone gives the copy its own string array.
                obj.FixedFormSizeList = this.m_FixedFormSizeList.Clone();
            }
            if (this.m_ScanSizeVaueList != null)
            {
                // The depth of this copy depends on ScanSizeVaueList.Clone.
                obj.ScanSizeVaueList = this.m_ScanSizeVaueList.Clone();
            }
            if (this.m_PhotoSizeList != null)
            {
                // The depth of this copy depends on PhotoSizeList.Clone.
                obj.PhotoSizeList = this.m_PhotoSizeList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したScanSizeSettingDetails型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のScanSizeSettingDetails型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(ScanSizeSettingDetails obj)
        {
            // A null argument gives false before any list is compared.
            if (obj != null)
            {
                // Exactly one null list is a mismatch. Both null passes to the next list.
                if ((this.m_FixedFormSizeList == null && obj.FixedFormSizeList != null) || (this.m_FixedFormSizeList != null && obj.FixedFormSizeList == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_FixedFormSizeList != null && obj.FixedFormSizeList != null)
                    {
                        // FixedFormSizeList.Equals requires the same length and the same strings
                        // at each index, so a null array and an empty one are unequal.
                        if (!obj.FixedFormSizeList.Equals(this.m_FixedFormSizeList))
                        {
                            return false;
                        }
                    }
                }

                // Checked only after the fixed form sizes matched, under the same null rule.
                if ((this.m_ScanSizeVaueList == null && obj.ScanSizeVaueList != null) || (this.m_ScanSizeVaueList != null && obj.ScanSizeVaueList == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ScanSizeVaueList != null && obj.ScanSizeVaueList != null)
                    {
                        // Calls Equals on the argument's list, passing this instance's list, only
                        // when both are non-null.
                        if (!obj.ScanSizeVaueList.Equals(this.m_ScanSizeVaueList))
                        {
                            return false;
                        }
                    }
                }

                // Photo sizes are checked last and follow the same null rule.
                if ((this.m_PhotoSizeList == null && obj.PhotoSizeList != null) || (this.m_PhotoSizeList != null && obj.PhotoSizeList == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_PhotoSizeList != null && obj.PhotoSizeList != null)
                    {
                        if (!obj.PhotoSizeList.Equals(this.m_PhotoSizeList))
                        {
                            return false;
                        }
                    }
                }


                // Reached only when all three lists matched or were null on both sides.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// フォーム定形サイズ設定一覧
        /// </summary>
        public FixedFormSizeList FixedFormSizeList
        {
            // Returns the stored list, so changes made through it, such as Add or RemoveAt, change
            // this object.
            get { return m_FixedFormSizeList; }
            set { m_FixedFormSizeList = value; }
        }

        /// <summary>
        /// スキャンサイズ設定一覧
        /// </summary>
        public ScanSizeVaueList ScanSizeVaueList
        {
            // Stores and returns the reference without copying it.
            get { return m_ScanSizeVaueList; }
            set { m_ScanSizeVaueList = value; }
        }

        /// <summary>
        /// 写真サイズ設定一覧
        /// </summary>
        public PhotoSizeList PhotoSizeList
        {
            get { return m_PhotoSizeList; }
            set { m_PhotoSizeList = value; }
        }

        #region 内部メンバ
        private FixedFormSizeList m_FixedFormSizeList;
        private ScanSizeVaueList m_ScanSizeVaueList;
        private PhotoSizeList m_PhotoSizeList;


        #endregion
    }
}
