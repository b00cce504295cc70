/*
 * Holds OCR settings as five strings (protect, on/off value, language, rotation adjustment and
 * output method) plus an optional OcrSelectionItem listing the choices. Clone copies the strings
 * by reference and clones the selection item, which clones its OcrList in turn. Equals compares
 * the six members in declaration order under a null-matches-only-null rule and returns false at
 * the first mismatch, so the nested comparison runs only after every string matched.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// OCR設定情報
    /// </summary>
    public class OcrSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OcrSetting()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public OcrSetting Clone()
        {
            // A new instance is filled member by member. Any member added to the class must also
            // be added here and in Equals, or copies and comparisons will ignore it.
            OcrSetting obj = new OcrSetting();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            // LanguageSelection here is a single string, not the LanguageSelectionList type, so it
            // is copied like the other strings.
            obj.LanguageSelection = m_LanguageSelection;
            obj.AdjustRotation = m_AdjustRotation;
            obj.OutputMethod = m_OutputMethod;
            // A null selection item stays null. A present one gets its own copy down to the
            // OcrList.
            if (this.m_OcrSelectionItem != null)
            {
                obj.OcrSelectionItem = this.m_OcrSelectionItem.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したOcrSetting型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のOcrSetting型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(OcrSetting obj)
        {
            // A null argument gives false before any member is read.
            if (obj != null)
            {
                //プロテクトの判定
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Ordinal, case-sensitive comparison, used for each string member below.
                        if (!obj.Protect.Equals(this.m_Protect))
                        {
                            return false;
                        }
                    }
                }

                //値の判定
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        // Both null passes. One null, or strings that differ, returns false.
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }

                //言語種別の判定
                if ((this.m_LanguageSelection == null && obj.LanguageSelection != null) || (this.m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_LanguageSelection != null) && (obj.LanguageSelection != null))
                    {
                        // The language is compared as one string, so lists written in a different
                        // order or separated differently do not match.
                        if (!obj.LanguageSelection.Equals(this.m_LanguageSelection))
                        {
                            return false;
                        }
                    }
                }

                //傾き補正の判定
                if ((this.m_AdjustRotation == null && obj.AdjustRotation != null) || (this.m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_AdjustRotation != null) && (obj.AdjustRotation != null))
                    {
                        // Compared as text, with no interpretation of the flag's meaning.
                        if (!obj.AdjustRotation.Equals(this.m_AdjustRotation))
                        {
                            return false;
                        }
                    }
                }

                //画像テキスト変換方法の判定
                if ((this.m_OutputMethod == null && obj.OutputMethod != null) || (this.m_OutputMethod != null && obj.OutputMethod == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_OutputMethod != null) && (obj.OutputMethod != null))
                    {
                        // Same null and ordinal rules as the strings above.
                        if (!obj.OutputMethod.Equals(this.m_OutputMethod))
                        {
                            return false;
                        }
                    }
                }

                //OCR設定アイテムの判定
                if ((this.m_OcrSelectionItem == null && obj.OcrSelectionItem != null) || (this.m_OcrSelectionItem != null && obj.OcrSelectionItem == null))
                {
                    // Both selection items null counts as equal. One null and one present is
                    // unequal.
                    return false;
                }
                else
                {
                    if ((this.m_OcrSelectionItem != null) && (obj.OcrSelectionItem != null))
                    {
                        // Delegates to OcrSelectionItem.Equals, which reaches OcrList.Equals and
                        // then OcrSettingDetails.
                        if (!obj.OcrSelectionItem.Equals(this.m_OcrSelectionItem))
                        {
                            return false;
                        }
                    }
                }


                // Reached only when all six members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// OCR設定しているが、未選択の場合があるため、ユーザが設定可能かどうかの表示
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// OCR設定の有無
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 言語設定
        /// </summary>
        public string LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        /// <summary>
        /// 傾き補正の有無
        /// </summary>
        public string AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }

        /// <summary>
        /// 画像テキスト変換方法
        /// </summary>
        public string OutputMethod
        {
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }

        /// <summary>
        /// OCR設定一覧
        /// </summary>
        public OcrSelectionItem OcrSelectionItem
        {
            get { return m_OcrSelectionItem; }
            // Stores the reference as given, so the caller and this setting share one selection
            // item.
            set { m_OcrSelectionItem = value; }
        }

        #region 内部メンバ
        private string m_Protect;
        private string m_Value;
        private string m_LanguageSelection;
        private string m_AdjustRotation;
        private string m_OutputMethod;
        private OcrSelectionItem m_OcrSelectionItem;


        #endregion
    }
}
