/*
 * Growable list of bind mode strings stored in a plain array, so it serializes as repeated
 * BindMode elements. Add and RemoveAt each replace the array with a new one of the right length
 * instead of resizing in place. ArraySize reports the current length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    public class BindModeList
    {
        /// <summary>
        /// Null until the first Add or assignment, and Equals treats a null array and an empty one
        /// as different.
        /// </summary>
        private string[] m_BindMode;

        public BindModeList()
        {
        }

        /// <summary>
        /// Copies into a fresh array so the clone can be edited without affecting this list. A null
        /// array stays null.
        /// </summary>
        public BindModeList Clone()
        {
            BindModeList result = new BindModeList();

            if (null != this.m_BindMode)
            {
                result.BindMode = new string[m_BindMode.Length];
                for (int i = 0; i < m_BindMode.Length; i++)
                {
                    result.BindMode[i] = m_BindMode[i];
                }
            }
            return result;
        }

        /// <summary>
        /// Lists are equal when both arrays are null, or when both have the same length and each
        /// position holds equal strings or two nulls. Order matters, so {"A","B"} and {"B","A"}
        /// differ.
        /// </summary>
        public bool Equals(BindModeList obj)
        {
            if (null == obj)
            {
                return false;
            }
            else
            {
                if (null != obj)
                {
                    // BindMode check
                    if (null == m_BindMode && null != obj.BindMode || null != m_BindMode && null == obj.BindMode)
                    {
                        return false;
                    }
                    if (null != m_BindMode && null != obj.BindMode)
                    {
                        if (!m_BindMode.Length.Equals(obj.BindMode.Length))
                        {
                            return false;
                        }
                        for (int i = 0; i < m_BindMode.Length; i++)
                        {
                            if (null == m_BindMode[i] && null != obj.BindMode[i] || null != m_BindMode[i] && null == obj.BindMode[i])
                            {
                                return false;
                            }
                            if (null != m_BindMode[i] && null != obj.BindMode[i])
                            {
                                if (!obj.BindMode[i].Equals(m_BindMode[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Appends by copying into an array one element longer and returns the new element's index.
        /// Example: on a null list, the first Add creates an empty array, then a one-element array
        /// holding target, and returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (null == m_BindMode)
            {
                m_BindMode = new string[0];
            }

            string[] result = new string[m_BindMode.Length + 1];
            for (int i = 0; i < m_BindMode.Length; i++)
            {
                if (null != m_BindMode[i])
                {
                    result[i] = m_BindMode[i];
                }
            }
            result[m_BindMode.Length] = target;

            m_BindMode = result;

            return m_BindMode.Length - 1;
        }

        /// <summary>
        /// Does nothing when the array is null or the index is out of range. Otherwise it builds an
        /// array one element shorter, skipping the target. For example, removing index 1 from
        /// {"A","B","C"} gives {"A","C"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (null == m_BindMode)
            {
                return;
            }

            if (target < 0 || target >= m_BindMode.Length)
            {
                return;
            }

            // cnt advances for every kept index, whether null or not, so later elements keep their
            // relative positions.
            int cnt = 0;
            string[] result = new string[m_BindMode.Length - 1];
            for (int i = 0; i < m_BindMode.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }

                if (null != m_BindMode[i])
                {
                    if (cnt < result.Length)
                    {
                        result[cnt] = m_BindMode[i];
                    }
                }
                cnt++;
            }
            m_BindMode = result;

            return;
        }

        /// <summary>
        /// Reports the element count as text, and "0" for a null array. XmlSerializer writes only
        /// properties with both a public getter and a public setter. The empty setter therefore
        /// lets the count appear in XML, while any value read back is discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_BindMode)
                {
                    return "0";
                }
                return m_BindMode.Length.ToString();
            }
            set
            {
                // No action
            }
        }

        /// <summary>
        /// Each array element is written as its own BindMode element, with no wrapping element
        /// around the array.
        /// </summary>
        [XmlElement("BindMode")]
        public string[] BindMode { get { return m_BindMode; } set { m_BindMode = value; } }
    }
}
