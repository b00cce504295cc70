/*
 * Stores scan-size value strings in an array serialized as repeated Value elements. Add and
 * RemoveAt build a replacement array one slot longer or shorter and swap it in, so indexes after a
 * removal shift down by one. Clone copies into a new array. Equals requires matching null state,
 * length and ordinal string equality at each index. ArraySize reports the length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ScanSizeVaueList
    {
        /// <summary>
        /// Null until Add runs or the property is set. Null and zero-length compare unequal in
        /// Equals.
        /// </summary>
        private string[] m_Value;
        public ScanSizeVaueList()
        {
        }

        /// <summary>
        /// Makes a separate array holding the same strings, so the clone and source can be resized
        /// independently.
        /// </summary>
        public ScanSizeVaueList Clone()
        {
            ScanSizeVaueList obj = new ScanSizeVaueList();
            if (m_Value != null)
            {
                obj.Value = new string[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    obj.Value[i] = m_Value[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// A type-specific overload; == and object.Equals keep reference semantics. Null returns
        /// false.
        /// </summary>
        public bool Equals(ScanSizeVaueList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Value == null && obj.Value != null) ||
                        (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if (m_Value != null && obj.Value != null)
                    {
                        // ["A4","B5"] against ["A4"] is rejected here before any element
                        // comparison.
                        if (m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Value.Length; i++)
                        {
                            if ((m_Value[i] == null && obj.Value[i] != null) ||
                                (m_Value[i] != null && obj.Value[i] == null))
                            {
                                return false;
                            }
                            if (m_Value[i] != null && obj.Value[i] != null)
                            {
                                // Ordinal and case-sensitive, so "a4" is not "A4".
                                if (!obj.Value[i].Equals(m_Value[i]))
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
            return false;
        }

        /// <summary>
        /// Add the value of the specified type to the array.
        /// </summary>
        /// <param name="target">Element to be added</param>
        /// <returns>
        /// The index number of the array element to which the value is added.
        /// </returns>
        public int Add(string target)
        {
            // Gives a null array zero length so the append logic applies unchanged.
            if (m_Value == null)
            {
                m_Value = new string[0];
            }
            // Appending to ["A4","B5"] allocates three slots, copies both values, places target at
            // index 2 and returns 2.
            string[] tmpArray = new string[m_Value.Length + 1];
            for (int count = 0; count < m_Value.Length; count++)
            {
                if (m_Value[count] != null)
                {
                    tmpArray[count] = m_Value[count];
                }
            }
            tmpArray[m_Value.Length] = target;
            m_Value = tmpArray;
            return m_Value.Length - 1;
        }

        /// <summary>
        /// Deletes the element of the specified type array.
        /// </summary>
        /// <param name="target"> Number of deleted element</param>
        public void RemoveAt(int target)
        {
            // Nothing to remove from a missing array.
            if (m_Value == null)
            {
                return;
            }
            // Invalid indexes leave the array untouched and raise no error.
            if ((target < 0) || (target >= m_Value.Length))
            {
                return;
            }
            int arrayIndex = 0;
            // With ["A4","B5","A3"] and target 0 the result is ["B5","A3"]; B5 now sits at index
            // 0.
            string[] tmpArray = new string[m_Value.Length - 1];
            for (int tmpIndex = 0; tmpIndex < m_Value.Length; tmpIndex += 1)
            {
                if (target != tmpIndex)
                {
                    if (m_Value[tmpIndex] != null)
                    {
                        if (arrayIndex < tmpArray.Length)
                        {
                            tmpArray[arrayIndex] = m_Value[tmpIndex];
                        }
                    }
                    // Incremented for every kept position, including null entries, so their places
                    // survive compaction.
                    arrayIndex += 1;
                }
            }
            m_Value = tmpArray;
        }
        /// <summary>
        /// Text form of the length, "0" for null; the setter drops its value.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                else return m_Value.Length.ToString();
            }
            set
            {
            }
        }

          /// <summary>
          /// Each entry becomes a separate Value element directly inside the parent when
          /// XmlSerializer writes this object.
          /// </summary>
          [XmlElement("Value")]
        ///<item name = "Value" type = "string[]" minOccurs = "1" maxOccurs = "unbounded" description = "List of scan size selection items" format = ""><br/>
        public string[] Value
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
    }
}
