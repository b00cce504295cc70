/*
 * Result entry pairing two strings, Combination1 and Combination2, with copy and comparison
 * helpers.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS
{
    public class InvalidCombination
    {
        private string m_Combination1;

        private string m_Combination2;

        public InvalidCombination()
        {
        }

        /// <summary>
        /// Plain field copy; strings are immutable, so the clone is independent.
        /// </summary>
        public InvalidCombination Clone()
        {
            InvalidCombination result = new InvalidCombination();
            result.Combination1 = this.m_Combination1;
            result.Combination2 = this.m_Combination2;

            return result;
        }

        /// <summary>
        /// Compares by position, Combination1 with Combination1 and Combination2 with Combination2,
        /// so the pair ("A","B") does not equal ("B","A"). A null matches only a null, and non-null
        /// strings must match ordinally, case included.
        /// </summary>
        public bool Equals(InvalidCombination obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                if (null == m_Combination1 && null != obj.Combination1 || null != m_Combination1 && null == obj.Combination1)
                {
                    return false;
                }
                if (null != m_Combination1 && null != obj.Combination1)
                {
                    if (!obj.Combination1.Equals(m_Combination1))
                    {
                        return false;
                    }
                }
                if (null == m_Combination2 && null != obj.Combination2 || null != m_Combination2 && null == obj.Combination2)
                {
                    return false;
                }
                if (null != m_Combination2 && null != obj.Combination2)
                {
                    if (!obj.Combination2.Equals(m_Combination2))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string Combination1 { get { return m_Combination1; } set { m_Combination1 = value; } }

        public string Combination2 { get { return m_Combination2; } set { m_Combination2 = value; } }
    }
}
