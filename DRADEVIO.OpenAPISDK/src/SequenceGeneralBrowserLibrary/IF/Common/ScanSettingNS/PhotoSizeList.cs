/*
 * Wraps a growable array of photo-size strings that is serialized as repeated PhotoSize elements.
 * Add and RemoveAt never resize in place: each builds a new array one slot longer or shorter,
 * copies the survivors and swaps the field. Any array reference handed out earlier therefore keeps
 * the old contents. Clone copies element by element into a new array. Equals compares lengths and
 * then each element with ordinal string equality, and ArraySize reports the current length as
 * text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class PhotoSizeList
    {
        /// <summary>
        /// Null until the first Add or an assignment. Null and a zero-length array are different
        /// states: Equals treats them as unequal, although ArraySize reports "0" for both.
        /// </summary>
        private string[] m_PhotoSize;
        public PhotoSizeList()
        {
        }

        /// <summary>
        /// Allocates a new array of the same length, so later Add or RemoveAt calls on either
        /// object leave the other untouched; the strings themselves are shared, which is harmless
        /// because they are immutable.
        /// </summary>
        public PhotoSizeList Clone()
        {
            PhotoSizeList obj = new PhotoSizeList();
            if (m_PhotoSize != null)
            {
                obj.PhotoSize = new string[m_PhotoSize.Length];
                for (int i = 0; i < m_PhotoSize.Length; i++)
                {
                    obj.PhotoSize[i] = m_PhotoSize[i];
                }
            }
            return obj;
        }

        public bool Equals(PhotoSizeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_PhotoSize == null && obj.PhotoSize != null) ||
                        (m_PhotoSize != null && obj.PhotoSize == null))
                    {
                        return false;
                    }
                    if (m_PhotoSize != null && obj.PhotoSize != null)
                    {
                        // Arrays of different length are unequal before any element is looked at;
                        // for example ["A4"] against ["A4","A3"] returns false here.
                        if (m_PhotoSize.Length != obj.PhotoSize.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PhotoSize.Length; i++)
                        {
                            // A null element matches only a null element at the same index.
                            if ((m_PhotoSize[i] == null && obj.PhotoSize[i] != null) ||
                                (m_PhotoSize[i] != null && obj.PhotoSize[i] == null))
                            {
                                return false;
                            }
                            if (m_PhotoSize[i] != null && obj.PhotoSize[i] != null)
                            {
                                // string.Equals is ordinal and case-sensitive, so "a4" and "A4"
                                // differ.
                                if (!obj.PhotoSize[i].Equals(m_PhotoSize[i]))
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
            // Starting from an empty array lets the first Add follow the same copy path as later
            // ones.
            if (m_PhotoSize == null)
            {
                m_PhotoSize = new string[0];
            }
            // Each call allocates length + 1 slots; for ["A","B"] this makes a three-slot array,
            // copies both values, puts target at index 2 and returns 2.
            string[] tmpArray = new string[m_PhotoSize.Length + 1];
            for (int count = 0; count < m_PhotoSize.Length; count++)
            {
                // Null source slots are skipped, but the new array's slots already default to
                // null, so the position is still preserved.
                if (m_PhotoSize[count] != null)
                {
                    tmpArray[count] = m_PhotoSize[count];
                }
            }
            tmpArray[m_PhotoSize.Length] = target;
            m_PhotoSize = tmpArray;
            return m_PhotoSize.Length - 1;
        }

        /// <summary>
        /// Deletes the element of the specified type array.
        /// </summary>
        /// <param name="target"> Number of deleted element</param>
        public void RemoveAt(int target)
        {
            // Removing from an array that was never created does nothing.
            if (m_PhotoSize == null)
            {
                return;
            }
            // An index outside 0..Length-1 is ignored silently and no exception is thrown.
            if ((target < 0) || (target >= m_PhotoSize.Length))
            {
                return;
            }
            int arrayIndex = 0;
            // For ["A","B","C"] and target 1 the new array has two slots; A goes to 0, index 1 is
            // skipped and C goes to 1, giving ["A","C"]. Removing the last remaining element
            // leaves an empty array, not null.
            string[] tmpArray = new string[m_PhotoSize.Length - 1];
            for (int tmpIndex = 0; tmpIndex < m_PhotoSize.Length; tmpIndex += 1)
            {
                if (target != tmpIndex)
                {
                    if (m_PhotoSize[tmpIndex] != null)
                    {
                        if (arrayIndex < tmpArray.Length)
                        {
                            tmpArray[arrayIndex] = m_PhotoSize[tmpIndex];
                        }
                    }
                    // The write index advances even past a null element, so ["A",null,"C"] with
                    // target 0 becomes [null,"C"] with the null kept in place.
                    arrayIndex += 1;
                }
            }
            m_PhotoSize = tmpArray;
        }
        /// <summary>
        /// Reports the length as a decimal string, "0" when the array is null. The setter discards
        /// whatever is assigned, so the value always follows the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PhotoSize == null)
                {
                    return "0";
                }
                else return m_PhotoSize.Length.ToString();
            }
            set
            {
            }
        }

          /// <summary>
          /// Makes XmlSerializer write each string as its own PhotoSize element directly inside the
          /// parent, with no wrapper element around the array.
          /// </summary>
          [XmlElement("PhotoSize")]
        ///<item name = "PhotoSize" type = "string[]" minOccurs = "1" maxOccurs = "unbounded" description = "Photo-focused image quality setting list" format = ""><br/>
        public string[] PhotoSize
        {
            get
            {
                return m_PhotoSize;
            }
            set
            {
                m_PhotoSize = value;
            }
        }
    }
}
