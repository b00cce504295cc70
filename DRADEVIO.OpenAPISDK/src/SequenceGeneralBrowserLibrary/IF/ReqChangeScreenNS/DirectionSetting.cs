/*
 * Groups a Value string, a Protect string and an optional DirectionSelectionItem into one node,
 * with a deep Clone and a field-by-field Equals. Clone hands off to DirectionSelectionItem.Clone,
 * which clones its DirectionList into a new array, so a copied setting shares no array with the
 * source. Equals walks the same chain, comparing Value, then Protect, then the nested item, and
 * stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// DirectionSetting
    /// </summary>
    public class DirectionSetting
    {
        /// <summary>
        /// Value and Protect are plain text with no validation; either may be null, and null
        /// differs from an empty string in Equals.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        /// <summary>
        /// Null means no selection item; Clone and Equals both handle that case without throwing.
        /// </summary>
        private DirectionSelectionItem m_DirectionSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionSetting()
        {
            m_DirectionSelectionItem = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public DirectionSetting Clone()
        {
            // Strings are copied by reference, which still yields an independent copy since they
            // are immutable; only the nested item needs its own Clone.
            DirectionSetting obj = new DirectionSetting();
            obj.Value = this.m_Value;
            obj.Protect = this.m_Protect;

            // Skipping the call when null leaves the copy's item null as well.
            if (this.m_DirectionSelectionItem != null)
                obj.DirectionSelectionItem = this.m_DirectionSelectionItem.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">DirectionSetting object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(DirectionSetting obj)
        {
            if (obj == null)
            { 
                return false;
            }
            // A null Value against a non-null one, even an empty string, is a mismatch.
            if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // Ordinal, case-sensitive comparison.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            // Same null rule for the nested item; when both are present, comparison continues
            // through DirectionSelectionItem.Equals down to each Direction entry by position.
            if (this.m_DirectionSelectionItem == null && obj.DirectionSelectionItem != null || this.m_DirectionSelectionItem != null && obj.DirectionSelectionItem == null)
            {
                return false;
            }
            if (this.m_DirectionSelectionItem != null && obj.DirectionSelectionItem != null)
            {
                if (!obj.DirectionSelectionItem.Equals(this.m_DirectionSelectionItem))
                {
                    return false;
                }
            }
            // Reached only when all three fields match, including when all are null on both sides.
            return true;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// DirectionSelectionItem property
        /// </summary>
        public DirectionSelectionItem DirectionSelectionItem
        {
            get
            {
                return m_DirectionSelectionItem;
            }
            set
            {
                m_DirectionSelectionItem = value;
            }
        }
    }
}
