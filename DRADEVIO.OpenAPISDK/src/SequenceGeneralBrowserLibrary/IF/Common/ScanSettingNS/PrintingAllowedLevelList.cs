/*
 * Stores the selectable permission levels for PDF output as a string array, with copy-on-change
 * Add and RemoveAt. Each change allocates a new array, copies the kept elements and replaces the
 * field, so indexes shift down after a removal. Clone duplicates the array so two objects never
 * share one. Equals treats null and empty as different and otherwise compares length and each
 * element ordinally. ArraySize gives the count as a string, and the array is written to XML as
 * repeated PrintingAllowedLevel elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class PrintingAllowedLevelList
    {
        /// <summary>
        /// Null when no level has been added or assigned. The XML note marks this element as
        /// optional, while the other lists here mark theirs as required.
        /// </summary>
        private string[] m_PrintingAllowedLevel;
        public PrintingAllowedLevelList()
        {
        }

        /// <summary>
        /// Produces an independent array of equal length; strings are copied by reference, which is
        /// enough because strings cannot change.
        /// </summary>
        public PrintingAllowedLevelList Clone()
        {
            PrintingAllowedLevelList obj = new PrintingAllowedLevelList();
            if (m_PrintingAllowedLevel != null)
            {
                obj.PrintingAllowedLevel = new string[m_PrintingAllowedLevel.Length];
                for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
                {
                    obj.PrintingAllowedLevel[i] = m_PrintingAllowedLevel[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// A type-specific overload, not an override; code that calls object.Equals or uses ==
        /// still compares references. A null argument gives false.
        /// </summary>
        public bool Equals(PrintingAllowedLevelList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Returns false when one side has an array and the other has null, even if the
                    // present array is empty.
                    if ((m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null) ||
                        (m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null))
                    {
                        return false;
                    }
                    if (m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null)
                    {
                        // ["High","Low"] against ["High"] fails here on length alone.
                        if (m_PrintingAllowedLevel.Length != obj.PrintingAllowedLevel.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
                        {
                            // Null entries must line up: [null] equals [null] but not [""].
                            if ((m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null) ||
                                (m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null))
                            {
                                return false;
                            }
                            if (m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null)
                            {
                                // Ordinal, case-sensitive comparison; "high" does not equal
                                // "High".
                                if (!obj.PrintingAllowedLevel[i].Equals(m_PrintingAllowedLevel[i]))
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
            // A missing array is treated as empty so that Add can always build the next array the
            // same way.
            if (m_PrintingAllowedLevel == null)
            {
                m_PrintingAllowedLevel = new string[0];
            }
            // Grows by exactly one slot per call. For an empty list this makes a one-slot array,
            // stores target at 0 and returns 0.
            string[] tmpArray = new string[m_PrintingAllowedLevel.Length + 1];
            for (int count = 0; count < m_PrintingAllowedLevel.Length; count++)
            {
                // A null value already in the list stays null in the new array, because the
                // skipped slot keeps its default.
                if (m_PrintingAllowedLevel[count] != null)
                {
                    tmpArray[count] = m_PrintingAllowedLevel[count];
                }
            }
            tmpArray[m_PrintingAllowedLevel.Length] = target;
            m_PrintingAllowedLevel = tmpArray;
            // The returned index equals the new length minus one, which is also where target was
            // written.
            return m_PrintingAllowedLevel.Length - 1;
        }

        /// <summary>
        /// Deletes the element of the specified type array.
        /// </summary>
        /// <param name="target"> Number of deleted element</param>
        public void RemoveAt(int target)
        {
            // No array means nothing to remove.
            if (m_PrintingAllowedLevel == null)
            {
                return;
            }
            // An index below 0 or at or past the length leaves the list unchanged.
            if ((target < 0) || (target >= m_PrintingAllowedLevel.Length))
            {
                return;
            }
            int arrayIndex = 0;
            // For ["A","B","C"] and target 2 the new array has two slots and receives A and B.
            // Elements after the removed index each move one place lower.
            string[] tmpArray = new string[m_PrintingAllowedLevel.Length - 1];
            for (int tmpIndex = 0; tmpIndex < m_PrintingAllowedLevel.Length; tmpIndex += 1)
            {
                if (target != tmpIndex)
                {
                    if (m_PrintingAllowedLevel[tmpIndex] != null)
                    {
                        // The bound check keeps writes within the shorter array; since the target
                        // index is always skipped, at most Length-1 writes happen.
                        if (arrayIndex < tmpArray.Length)
                        {
                            tmpArray[arrayIndex] = m_PrintingAllowedLevel[tmpIndex];
                        }
                    }
                    // Advancing for null entries as well as values keeps the output aligned with
                    // the source order.
                    arrayIndex += 1;
                }
            }
            m_PrintingAllowedLevel = tmpArray;
        }
        /// <summary>
        /// Returns the length as a string, "0" for a null array. The setter ignores its argument.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PrintingAllowedLevel == null)
                {
                    return "0";
                }
                else return m_PrintingAllowedLevel.Length.ToString();
            }
            set
            {
            }
        }

          /// <summary>
          /// Flattens the array into sibling PrintingAllowedLevel elements when serialized with
          /// XmlSerializer, with no enclosing array element.
          /// </summary>
          [XmlElement("PrintingAllowedLevel")]
        ///<item name = "PrintingAllowedLevel" type = "string[]" minOccurs = "0" maxOccurs = "unbounded" description = "List of permission level setting selection items after PDF output" format = ""><br/>
        public string[] PrintingAllowedLevel
        {
            get
            {
                return m_PrintingAllowedLevel;
            }
            set
            {
                m_PrintingAllowedLevel = value;
            }
        }
    }
}
