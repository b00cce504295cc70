/*
 * Describes the book-original (two-page spread) scan setting: four plain string values plus three
 * optional nested objects for frame erase, center erase and the list of book-original choices.
 * Clone builds a deep copy by calling each nested object's Clone, and Equals walks the same fields
 * in turn, handing nested fields to each type's own Equals. A null nested object is a valid state;
 * it stays null in a copy and matches only another null. Nothing checks the string values, so
 * keeping OutputMethod and the others within the allowed words is left to the caller.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BookOriginal
    {
        private string m_Protect; // Protectを操作する
        private string m_Value;   // Valueを操作する
        private string m_OutputMethod;   // OutputMethodを操作する
        private string m_OpeningMethod;   // OpeningMethodを操作する
        private FrameErase m_FrameErase; // FrameEraseを操作する
        private CenterErase m_CenterErase; // CenterEraseを操作する
        private BookOriginalSelectionItem m_BookOriginalSelectionItem; // BookOriginalSelectionItemを操作する

        /// <summary>
        /// Nested settings start null and the string fields default to null, so two freshly built
        /// instances compare equal.
        /// </summary>
        public BookOriginal()
        {
            this.m_FrameErase = null;
            this.m_CenterErase = null;
            this.m_BookOriginalSelectionItem = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BookOriginal Clone()
        {
            BookOriginal res = new BookOriginal();
            res.Protect = this.m_Protect;
            res.Value = this.m_Value;
            res.OutputMethod = this.m_OutputMethod;
            res.OpeningMethod = this.m_OpeningMethod;
            // Nested objects are cloned rather than shared, so changing the copy's
            // FrameErase.Value leaves this instance untouched; when a field here is null, the copy
            // keeps the null set by its constructor.
            if (this.m_FrameErase != null)
            {
                res.FrameErase = this.m_FrameErase.Clone();
            }
            if (this.m_CenterErase != null)
            {
                res.CenterErase = this.m_CenterErase.Clone();
            }
            if (this.m_BookOriginalSelectionItem != null)
            {
                res.BookOriginalSelectionItem = this.m_BookOriginalSelectionItem.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(BookOriginal obj)
        {
            // A null argument returns false. For each field, null matches only null, strings
            // compare ordinal and case-sensitive, and nested objects compare through their typed
            // Equals overloads; the first mismatch returns false without checking the rest.
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null) return false;
                if (this.m_Protect != null && obj.Protect == null) return false;
                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect)) return false;
                }
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_OutputMethod == null && obj.OutputMethod != null) return false;
                if (this.m_OutputMethod != null && obj.OutputMethod == null) return false;
                if (this.m_OutputMethod != null && obj.OutputMethod != null)
                {
                    if (!obj.OutputMethod.Equals(this.m_OutputMethod)) return false;
                }
                if (this.m_OpeningMethod == null && obj.OpeningMethod != null) return false;
                if (this.m_OpeningMethod != null && obj.OpeningMethod == null) return false;
                if (this.m_OpeningMethod != null && obj.OpeningMethod != null)
                {
                    if (!obj.OpeningMethod.Equals(this.m_OpeningMethod)) return false;
                }
                if (this.m_FrameErase == null && obj.FrameErase != null) return false;
                if (this.m_FrameErase != null && obj.FrameErase == null) return false;
                if (this.m_FrameErase != null && obj.FrameErase != null)
                {
                    // The argument's static type is FrameErase, so this resolves to
                    // FrameErase.Equals(FrameErase) and compares field by field rather than by
                    // reference.
                    if (!obj.FrameErase.Equals(this.m_FrameErase)) return false;
                }
                if (this.m_CenterErase == null && obj.CenterErase != null) return false;
                if (this.m_CenterErase != null && obj.CenterErase == null) return false;
                if (this.m_CenterErase != null && obj.CenterErase != null)
                {
                    if (!obj.CenterErase.Equals(this.m_CenterErase)) return false;
                }
                if (this.m_BookOriginalSelectionItem == null && obj.BookOriginalSelectionItem != null) return false;
                if (this.m_BookOriginalSelectionItem != null && obj.BookOriginalSelectionItem == null) return false;
                if (this.m_BookOriginalSelectionItem != null && obj.BookOriginalSelectionItem != null)
                {
                    // This recurses through BookOriginalSelectionItem into BookOriginalList, which
                    // compares OutputMethod arrays position by position, so the same choices in a
                    // different order make two settings unequal.
                    if (!obj.BookOriginalSelectionItem.Equals(this.m_BookOriginalSelectionItem)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 見開き原稿のロック状態を取得/設定します。 falseはロック解除状態です。 trueはロック状態です。
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// 見開き原稿の使用/未使用を取得/設定します。 falseは未使用です。 trueは使用です。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// 出力方法を取得/設定します。 single-pageは片面出力です。 double-pageは見開き出力です。
        /// </summary>
        public string OutputMethod
        {
            set { m_OutputMethod = value; }
            get { return m_OutputMethod; }
        }

        /// <summary>
        /// 見開き原稿の開き方を取得/設定します。
        /// </summary>
        public string OpeningMethod
        {
            set { m_OpeningMethod = value; }
            get { return m_OpeningMethod; }
        }

        /// <summary>
        /// 見開き原稿の模写機能の見開き外側消去設定を取得/設定します。 
        /// </summary>
        public FrameErase FrameErase
        {
            // The setter keeps the given instance without copying it, so caller and this object
            // share it until Clone is used; the same holds for CenterErase and
            // BookOriginalSelectionItem.
            set { m_FrameErase = value; }
            get { return m_FrameErase; }
        }

        /// <summary>
        /// 見開き原稿の模写機能の見開き中央消去機能を取得/設定します。 
        /// </summary>
        public CenterErase CenterErase
        {
            set { m_CenterErase = value; }
            get { return m_CenterErase; }
        }

        /// <summary>
        /// 見開き原稿種別を取得/設定します。 
        /// </summary>
        public BookOriginalSelectionItem BookOriginalSelectionItem
        {
            set { m_BookOriginalSelectionItem = value; }
            get { return m_BookOriginalSelectionItem; }
        }
    }
}
