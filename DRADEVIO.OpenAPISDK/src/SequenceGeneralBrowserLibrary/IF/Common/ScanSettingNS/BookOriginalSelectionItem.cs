/*
 * Wraps an optional BookOriginalList so it can sit inside BookOriginal; Clone copies the inner
 * list through the list's own Clone, and Equals compares it element by element through the list's
 * Equals, with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BookOriginalSelectionItem
    {
        private BookOriginalList m_BookOriginalList; // BookOriginalListを操作する

        public BookOriginalSelectionItem()
        {
            this.m_BookOriginalList = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BookOriginalSelectionItem Clone()
        {
            // When no list is held, the copy keeps the null set by its constructor, so cloning an
            // empty wrapper gives one that still equals the original.
            BookOriginalSelectionItem res = new BookOriginalSelectionItem();
            if (this.m_BookOriginalList != null)
            {
                res.BookOriginalList = this.m_BookOriginalList.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(BookOriginalSelectionItem obj)
        {
            // A null argument returns false, while two wrappers that both hold no list compare
            // equal.
            if (obj != null)
            {
                if (this.m_BookOriginalList == null && obj.BookOriginalList != null) return false;
                if (this.m_BookOriginalList != null && obj.BookOriginalList == null) return false;
                if (this.m_BookOriginalList != null && obj.BookOriginalList != null)
                {
                    if (!obj.BookOriginalList.Equals(this.m_BookOriginalList)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 見開き原稿一覧を取得/設定します。
        /// </summary>
        public BookOriginalList BookOriginalList
        {
            set { m_BookOriginalList = value; }
            get { return m_BookOriginalList; }
        }
    }
}
