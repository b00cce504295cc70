/*
 * Holds the Value and EraseAmount strings for the right edge, both null until set. Clone copies
 * them by reference, which is enough because strings are immutable. Equals compares them in that
 * order with ordinal string equality and treats two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class Right
    {
        private string m_Value;
        private string m_EraseAmount;
        public Right()
        {
        }

        /// <summary>
        /// No nested objects exist here, so a field-by-field copy already gives an independent
        /// instance.
        /// </summary>
        public Right Clone()
        {
            Right obj = new Right();
            obj.Value = m_Value;
            obj.EraseAmount = m_EraseAmount;
            return obj;
        }

        /// <summary>
        /// A type-specific overload; == and collections keep comparing references. Null returns
        /// false.
        /// </summary>
        public bool Equals(Right obj)
        {
            if (obj != null)
            {
                // Exactly one null side means unequal, so a Value of null and a Value of ""
                // differ.
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_EraseAmount == null && obj.EraseAmount != null) ||
                    (m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                if (m_EraseAmount != null && obj.EraseAmount != null)
                {
                    // The comparison is exact text: "5" and "5.0" are not equal even though both
                    // could express the same margin.
                    if (!obj.EraseAmount.Equals(m_EraseAmount))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

          ///<item name = "Value" type = "string" minOccurs = "0" maxOccurs = "1" description = "Edge speed setting value" format = ""><br/>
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

          ///<item name = "EraseAmount" type = "string" minOccurs = "0" maxOccurs = "1" description = "Edge margin setting value (mm)" format = ""><br/>
        public string EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }
    }
}
