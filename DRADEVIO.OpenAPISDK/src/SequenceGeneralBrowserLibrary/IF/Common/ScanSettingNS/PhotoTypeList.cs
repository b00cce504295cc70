/*
 * Keeps a list of photo-type strings in a plain array that is replaced, not resized, on each
 * change. Add appends by copying into an array one longer, and RemoveAt copies everything except
 * one index into an array one shorter. Clone gives the copy its own array, and Equals checks null
 * state, then length, then each string in order. ArraySize exposes the count as text, and the
 * XmlElement attribute flattens the array into repeated PhotoType elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class PhotoTypeList
    {
        /// <summary>
        /// Stays null until Add runs or the property is set. A null array and an empty array are
        /// distinct and compare unequal.
        /// </summary>
        private string[] m_PhotoType;
        public PhotoTypeList()
        {
        }

        /// <summary>
        /// The copy gets a separate array of the same length holding the same string references.
        /// Resizing one object afterwards does not affect the other.
        /// </summary>
        public PhotoTypeList Clone()
        {
            PhotoTypeList obj = new PhotoTypeList();
            if (m_PhotoType != null)
            {
                obj.PhotoType = new string[m_PhotoType.Length];
                for (int i = 0; i < m_PhotoType.Length; i++)
                {
                    obj.PhotoType[i] = m_PhotoType[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// This overload is separate from object.Equals, so it applies only when called with a
        /// PhotoTypeList argument. A null argument yields false.
        /// </summary>
        public bool Equals(PhotoTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_PhotoType == null && obj.PhotoType != null) ||
                        (m_PhotoType != null && obj.PhotoType == null))
                    {
                        return false;
                    }
                    if (m_PhotoType != null && obj.PhotoType != null)
                    {
                        // A length mismatch ends the comparison at once; ["X"] against ["X","Y"]
                        // is unequal without reading any element.
                        if (m_PhotoType.Length != obj.PhotoType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PhotoType.Length; i++)
                        {
                            // Element pairs where only one side is null are unequal; two nulls at
                            // the same index match.
                            if ((m_PhotoType[i] == null && obj.PhotoType[i] != null) ||
                                (m_PhotoType[i] != null && obj.PhotoType[i] == null))
                            {
                                return false;
                            }
                            if (m_PhotoType[i] != null && obj.PhotoType[i] != null)
                            {
                                // Uses ordinal, case-sensitive string comparison, so values must
                                // match exactly.
                                if (!obj.PhotoType[i].Equals(m_PhotoType[i]))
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
            // Turns a null field into an empty array so the copy loop below works the same for the
            // first element as for later ones.
            if (m_PhotoType == null)
            {
                m_PhotoType = new string[0];
            }
            // With three stored values this allocates four slots, copies indices 0 to 2, writes
            // target to index 3 and returns 3. Every call allocates and copies, so the cost grows
            // with the list length.
            string[] tmpArray = new string[m_PhotoType.Length + 1];
            for (int count = 0; count < m_PhotoType.Length; count++)
            {
                if (m_PhotoType[count] != null)
                {
                    tmpArray[count] = m_PhotoType[count];
                }
            }
            tmpArray[m_PhotoType.Length] = target;
            // The field now points at the new array; a reference obtained from PhotoType before
            // this call still shows the old contents.
            m_PhotoType = tmpArray;
            return m_PhotoType.Length - 1;
        }

        /// <summary>
        /// Deletes the element of the specified type array.
        /// </summary>
        /// <param name="target"> Number of deleted element</param>
        public void RemoveAt(int target)
        {
            // Does nothing when the array was never created.
            if (m_PhotoType == null)
            {
                return;
            }
            // Out-of-range indexes, including negative ones, return without any change or
            // exception.
            if ((target < 0) || (target >= m_PhotoType.Length))
            {
                return;
            }
            int arrayIndex = 0;
            // For ["P","Q"] and target 0 the new one-slot array receives Q, giving ["Q"]. Removing
            // the only element leaves an empty array.
            string[] tmpArray = new string[m_PhotoType.Length - 1];
            for (int tmpIndex = 0; tmpIndex < m_PhotoType.Length; tmpIndex += 1)
            {
                if (target != tmpIndex)
                {
                    if (m_PhotoType[tmpIndex] != null)
                    {
                        if (arrayIndex < tmpArray.Length)
                        {
                            tmpArray[arrayIndex] = m_PhotoType[tmpIndex];
                        }
                    }
                    // Counting skipped null elements keeps later values at their original relative
                    // positions.
                    arrayIndex += 1;
                }
            }
            m_PhotoType = tmpArray;
        }
        /// <summary>
        /// The text form of the element count, "0" when null. Assignments are dropped by the empty
        /// setter.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PhotoType == null)
                {
                    return "0";
                }
                else return m_PhotoType.Length.ToString();
            }
            set
            {
            }
        }

          /// <summary>
          /// XmlSerializer emits one PhotoType element per array entry directly under the parent
          /// and reads such siblings back into the array.
          /// </summary>
          [XmlElement("PhotoType")]
        ///<item name = "PhotoType" type = "string[]" minOccurs = "1" maxOccurs = "unbounded" description = "List of Manual Scan Image Quality Setting Selection Items" format = ""><br/>
        public string[] PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                m_PhotoType = value;
            }
        }
    }
}
