/*
 * Wraps an optional DirectionList so it can be carried as a selection item; Clone and Equals pass
 * through to the list's own Clone and element-by-element Equals, with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class DirectionSelectionItem
    {
        private DirectionList m_DirectionList; // DirectionListを操作する

        public DirectionSelectionItem()
        {
            this.m_DirectionList = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DirectionSelectionItem Clone()
        {
            // The inner list is deep-copied; when it is null, the copy keeps the null from its
            // constructor and still equals the original.
            DirectionSelectionItem res = new DirectionSelectionItem();
            if (this.m_DirectionList != null)
            {
                res.DirectionList = this.m_DirectionList.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(DirectionSelectionItem obj)
        {
            // A null argument returns false. Two wrappers without a list are equal, and a null
            // list never equals a list that exists, even an empty one.
            if (obj != null)
            {
                if (this.m_DirectionList == null && obj.DirectionList != null) return false;
                if (this.m_DirectionList != null && obj.DirectionList == null) return false;
                if (this.m_DirectionList != null && obj.DirectionList != null)
                {
                    if (!obj.DirectionList.Equals(this.m_DirectionList)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// スキャン方向一覧を取得/設定します。
        /// </summary>
        public DirectionList DirectionList
        {
            set { m_DirectionList = value; }
            get { return m_DirectionList; }
        }
    }
}
