/*
 * Holds the density setting as three strings, an adjust mode, a density level and a lock flag,
 * with a copy method and a field-by-field comparison. No value is parsed or checked, so the level
 * is kept as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class DensitySetting
    {
        private string m_Value;   // Valueを操作する
        private string m_DensityLevel;   // DensityLevelを操作する
        private string m_Protect; // Protectを操作する

        public DensitySetting()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DensitySetting Clone()
        {
            // Fields are copied in a different order from their declaration, which has no effect
            // because each is an independent immutable string.
            DensitySetting res = new DensitySetting();
            res.Value = this.m_Value;
            res.Protect = this.m_Protect;
            res.DensityLevel = this.m_DensityLevel;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(DensitySetting obj)
        {
            // A null argument returns false. Value, then Protect, then DensityLevel are compared,
            // and the first mismatch returns false at once; null matches only null and strings
            // compare ordinal and case-sensitive, so a level of "3" differs from "03".
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_Protect == null && obj.Protect != null) return false;
                if (this.m_Protect != null && obj.Protect == null) return false;
                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect)) return false;
                }
                if (this.m_DensityLevel == null && obj.DensityLevel != null) return false;
                if (this.m_DensityLevel != null && obj.DensityLevel == null) return false;
                if (this.m_DensityLevel != null && obj.DensityLevel != null)
                {
                    if (!obj.DensityLevel.Equals(this.m_DensityLevel)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 淡濃調整の可/禁/オートの可否の状態を取得/設定します。 easy-adjustは淡濃調整が可能です。 auto-adjustは自動で淡濃が調整されます（調整できません）。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// 淡濃調整のロック状態を取得/設定します。 falseはロック解除状態です。 trueはロック状態です。
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// 淡濃の値を取得/設定します。
        /// </summary>
        public string DensityLevel
        {
            set { m_DensityLevel = value; }
            // The level is returned exactly as stored, with no range check against the available
            // densities.
            get { return m_DensityLevel; }
        }
    }
}
