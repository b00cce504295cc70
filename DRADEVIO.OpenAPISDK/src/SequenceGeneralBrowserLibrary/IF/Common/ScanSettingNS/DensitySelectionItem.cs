/*
 * Wraps an optional DensityList so it can be carried as a selection item; Clone and Equals pass
 * through to the list's own Clone and element-by-element Equals, with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class DensitySelectionItem
    {
        private DensityList m_DensityList; // DensityListを操作する

        public DensitySelectionItem()
        {
            this.m_DensityList = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DensitySelectionItem Clone()
        {
            // The inner list is deep-copied; when it is null, the copy keeps the null from its
            // constructor and still equals the original.
            DensitySelectionItem res = new DensitySelectionItem();
            if (this.m_DensityList != null)
            {
                res.DensityList = this.m_DensityList.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(DensitySelectionItem obj)
        {
            // A null argument returns false. Two wrappers without a list are equal; a null list
            // never equals a list that exists, even an empty one.
            if (obj != null)
            {
                if (this.m_DensityList == null && obj.DensityList != null) return false;
                if (this.m_DensityList != null && obj.DensityList == null) return false;
                if (this.m_DensityList != null && obj.DensityList != null)
                {
                    if (!obj.DensityList.Equals(this.m_DensityList)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 原稿の淡濃一覧を取得/設定します。
        /// </summary>
        public DensityList DensityList
        {
            set { m_DensityList = value; }
            get { return m_DensityList; }
        }
    }
}
