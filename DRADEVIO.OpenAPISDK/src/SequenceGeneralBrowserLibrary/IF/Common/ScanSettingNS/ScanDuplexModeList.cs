/*
 * Keeps the selectable duplex-mode strings in an array that is swapped for a new one on every Add
 * or RemoveAt. Each change copies the kept entries into an array of the new size and replaces the
 * field. Clone gives the copy its own array, and Equals compares null state, length and each
 * string in turn. ArraySize returns the count as text, and the array is serialized as repeated
 * DuplexMode elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ScanDuplexModeList
    {
        /// <summary>
        /// Null until first use. An empty array and null are distinct: ArraySize shows "0" for
        /// both, but Equals does not treat them as equal.
        /// </summary>
        private string[] m_DuplexMode;
        public ScanDuplexModeList()
        {
        }

        /// <summary>
        /// Copies each entry into a new array, so later edits to one object's list leave the
        /// other's unchanged.
        /// </summary>
        public ScanDuplexModeList Clone()
        {
            ScanDuplexModeList obj = new ScanDuplexModeList();
            if (m_DuplexMode != null)
            {
                obj.DuplexMode = new string[m_DuplexMode.Length];
                for (int i = 0; i < m_DuplexMode.Length; i++)
                {
                    obj.DuplexMode[i] = m_DuplexMode[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// Applies only when the argument is typed as ScanDuplexModeList; object.Equals and ==
        /// still compare references. A null argument returns false.
        /// </summary>
        public bool Equals(ScanDuplexModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_DuplexMode == null && obj.DuplexMode != null) ||
                        (m_DuplexMode != null && obj.DuplexMode == null))
                    {
                        return false;
                    }
                    if (m_DuplexMode != null && obj.DuplexMode != null)
                    {
                        // A difference in length returns false without looking at any entry.
                        if (m_DuplexMode.Length != obj.DuplexMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_DuplexMode.Length; i++)
                        {
                            // A null entry opposite a non-null one is unequal; matching nulls
                            // pass.
                            if ((m_DuplexMode[i] == null && obj.DuplexMode[i] != null) ||
                                (m_DuplexMode[i] != null && obj.DuplexMode[i] == null))
                            {
                                return false;
                            }
                            if (m_DuplexMode[i] != null && obj.DuplexMode[i] != null)
                            {
                                // Exact ordinal match is required, including letter case.
                                if (!obj.DuplexMode[i].Equals(m_DuplexMode[i]))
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
            // Replaces a null array with an empty one so the append below has a length to work
            // from.
            if (m_DuplexMode == null)
            {
                m_DuplexMode = new string[0];
            }
            // For ["Simplex"] this creates two slots, copies Simplex to 0, writes target to 1 and
            // returns 1.
            string[] tmpArray = new string[m_DuplexMode.Length + 1];
            for (int count = 0; count < m_DuplexMode.Length; count++)
            {
                if (m_DuplexMode[count] != null)
                {
                    tmpArray[count] = m_DuplexMode[count];
                }
            }
            tmpArray[m_DuplexMode.Length] = target;
            // Callers still holding the previous array from DuplexMode will not see the new entry.
            m_DuplexMode = tmpArray;
            return m_DuplexMode.Length - 1;
        }

        /// <summary>
        /// Deletes the element of the specified type array.
        /// </summary>
        /// <param name="target"> Number of deleted element</param>
        public void RemoveAt(int target)
        {
            // A list that was never created is left as it is.
            if (m_DuplexMode == null)
            {
                return;
            }
            // Indexes outside 0..Length-1 are ignored without an exception.
            if ((target < 0) || (target >= m_DuplexMode.Length))
            {
                return;
            }
            int arrayIndex = 0;
            // For ["A","B"] and target 1 the result is ["A"]; removing the only entry gives an
            // empty array, not null.
            string[] tmpArray = new string[m_DuplexMode.Length - 1];
            for (int tmpIndex = 0; tmpIndex < m_DuplexMode.Length; tmpIndex += 1)
            {
                if (target != tmpIndex)
                {
                    if (m_DuplexMode[tmpIndex] != null)
                    {
                        if (arrayIndex < tmpArray.Length)
                        {
                            tmpArray[arrayIndex] = m_DuplexMode[tmpIndex];
                        }
                    }
                    // The write position moves on even for null entries, so nulls keep their place
                    // in the compacted array.
                    arrayIndex += 1;
                }
            }
            m_DuplexMode = tmpArray;
        }
        /// <summary>
        /// String form of the entry count, "0" when null. Values assigned to it are discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_DuplexMode == null)
                {
                    return "0";
                }
                else return m_DuplexMode.Length.ToString();
            }
            set
            {
            }
        }

          /// <summary>
          /// XmlSerializer writes one DuplexMode element per entry directly under the parent
          /// instead of wrapping them in an array element.
          /// </summary>
          [XmlElement("DuplexMode")]
        ///<item name = "DuplexMode" type = "string[]" minOccurs = "1" maxOccurs = "unbounded" description = "List of two-sided scan settings items" format = ""><br/>
        public string[] DuplexMode
        {
            get
            {
                return m_DuplexMode;
            }
            set
            {
                m_DuplexMode = value;
            }
        }
    }
}
