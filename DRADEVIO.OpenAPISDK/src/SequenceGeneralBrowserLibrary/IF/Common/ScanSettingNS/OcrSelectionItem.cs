/*
 * Wraps one optional OcrList so that OcrSetting can copy and compare its OCR choices as a single
 * member. Clone goes through OcrList.Clone and Equals through OcrList.Equals. A null list is a
 * value of its own, equal only to another null list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// OCR設定アイテム
    /// </summary>
    public class OcrSelectionItem
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OcrSelectionItem()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public OcrSelectionItem Clone()
        {
            // A null list stays null in the copy.
            OcrSelectionItem obj = new OcrSelectionItem();
            if (this.m_OcrList != null)
            {
                // OcrList.Clone in turn clones its OcrSettingDetails when present.
                obj.OcrList = this.m_OcrList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したOcrSelectionItem型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のOcrSelectionItem型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(OcrSelectionItem obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                // Exactly one null list is a mismatch. Both null means equal without a nested
                // call.
                if ((this.m_OcrList == null && obj.OcrList != null) || (this.m_OcrList != null && obj.OcrList == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_OcrList != null) && (obj.OcrList != null))
                    {
                        // OcrList.Equals compares the OcrSettingDetails of both lists, counting
                        // two nulls as equal.
                        if (!obj.OcrList.Equals(this.m_OcrList))
                        {
                            return false;
                        }
                    }
                }


                // Reached when the lists matched or both were null.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// OCR一覧
        /// </summary>
        public OcrList OcrList
        {
            get { return m_OcrList; }
            set { m_OcrList = value; }
        }

        #region 内部メンバ
        private OcrList m_OcrList;


        #endregion
    }
}
