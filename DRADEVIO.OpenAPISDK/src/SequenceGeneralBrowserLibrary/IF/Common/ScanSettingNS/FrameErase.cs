/*
 * Describes frame erasure: an on/off value string, an erase type string, and two optional
 * sub-settings, EntireFrame for erasing every side by one amount and Separate, whose own Clone and
 * Equals are used. Clone copies the strings and clones each sub-setting that is present, leaving
 * absent ones null. Equals walks Value, FrameEraseType, EntireFrame and Separate in that order and
 * stops at the first difference. The sub-settings are compared through their own Equals methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 枠の抹消
    /// </summary>
    public class FrameErase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameErase()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public FrameErase Clone()
        {
            // The two strings are shared by reference, which is enough for immutable values.
            FrameErase obj = new FrameErase();
            obj.Value = m_Value;
            obj.FrameEraseType = m_FrameEraseType;
            // A null EntireFrame stays null in the copy. A present one gets its own instance, so
            // editing the copy's amount leaves the source unchanged.
            if (this.m_EntireFrame != null)
            {
                obj.EntireFrame = this.m_EntireFrame.Clone();
            }
            if (this.m_Separate != null)
            {
                // How far this copy goes depends on Separate.Clone. A null Separate stays null.
                obj.Separate = this.m_Separate.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したFrameErase型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のFrameErase型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(FrameErase obj)
        {
            // A null argument gives false before any member is compared.
            if (obj != null)
            {
                // For Value, one null side is a mismatch, both null pass, and two strings must
                // match ordinally.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }

                // The type string follows the same rule and is checked only after Value matched.
                if ((this.m_FrameEraseType == null && obj.FrameEraseType != null) || (this.m_FrameEraseType != null && obj.FrameEraseType == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_FrameEraseType != null) && (obj.FrameEraseType != null))
                    {
                        if (!obj.FrameEraseType.Equals(this.m_FrameEraseType))
                        {
                            return false;
                        }
                    }
                }

                // Both sub-settings null counts as equal. One null and one present is unequal.
                if ((this.m_EntireFrame == null && obj.EntireFrame != null) || (this.m_EntireFrame != null && obj.EntireFrame == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_EntireFrame != null) && (obj.EntireFrame != null))
                    {
                        // EntireFrame.Equals compares its single EraseAmount string.
                        if (!obj.EntireFrame.Equals(this.m_EntireFrame))
                        {
                            return false;
                        }
                    }
                }

                if ((this.m_Separate == null && obj.Separate != null) || (this.m_Separate != null && obj.Separate == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Separate != null) && (obj.Separate != null))
                    {
                        // Calls Equals on the argument's Separate with this instance's Separate,
                        // only when both are present.
                        if (!obj.Separate.Equals(this.m_Separate))
                        {
                            return false;
                        }
                    }
                }


                // Reached only when all four members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 枠の抹消の有無
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 枠の抹消種類
        /// </summary>
        public string FrameEraseType
        {
            get { return m_FrameEraseType; }
            set { m_FrameEraseType = value; }
        }

        /// <summary>
        /// 枠の全周抹消設定情報
        /// </summary>
        public EntireFrame EntireFrame
        {
            get { return m_EntireFrame; }
            // Stores the reference as given, so an EntireFrame assigned here is shared with the
            // caller.
            set { m_EntireFrame = value; }
        }

        /// <summary>
        /// 枠の個別抹消設定情報
        /// </summary>
        public Separate Separate
        {
            get { return m_Separate; }
            set { m_Separate = value; }
        }

        #region 内部メンバ
        private string m_Value;
        private string m_FrameEraseType;
        private EntireFrame m_EntireFrame;
        private Separate m_Separate;


        #endregion
    }
}
