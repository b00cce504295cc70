using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Fixed Form Size Label Collection
    /// Collection item : Fixed Form Size Label
    /// </summary>
    public class FixedFormSizeList
    {
        /// <summary>
        /// Backing array for the FixedFormSize elements. It stays null until Add runs or a value is
        /// assigned, and null and empty are both reported as size "0".
        /// </summary>
        private string[] m_FixedFormSize;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FixedFormSizeList()
        {
            // POINT：Required fields needs to be initialized 
            // Begin Adding

            // End Adding
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public FixedFormSizeList Clone()
        {
            // The clone gets a new array, so adding to or removing from the clone leaves this list
            // unchanged.
            FixedFormSizeList cloneObject = new FixedFormSizeList();

            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            // Begin Adding

            if (this.m_FixedFormSize != null)
            {
                // The array is sized to match the source, so a clone of an empty list is an empty
                // array rather than null.
                cloneObject.m_FixedFormSize = new string[m_FixedFormSize.Length];
                for (int i = 0; i < this.m_FixedFormSize.Length; ++i)
                {
                    // Strings are immutable, so copying the reference per element gives the same
                    // result as a deep copy. Null entries are copied as null.
                    cloneObject.m_FixedFormSize[i] = this.m_FixedFormSize[i];
                }
            }

            // End Adding

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">The FixedFormSizeList object</param>
        /// <returns>Comparison result
        /// true -> All items included in the FixedFormSizeList class are equal
        /// false -> One or more than one items included in the FixedFormSizeList class are different</returns>
        public bool Equals(FixedFormSizeList obj)
        {
            // A null argument is never equal, even when this list is itself empty.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                // Begin Adding

                if (obj != null)
                {
                    // A null array and an empty array count as different here, even though
                    // ArraySize reports "0" for both.
                    if ((this.m_FixedFormSize == null && obj.FixedFormSize != null)
                      || (this.m_FixedFormSize != null && obj.FixedFormSize == null))
                    {
                        return false;
                    }
                    if (this.m_FixedFormSize != null && obj.FixedFormSize != null)
                    {
                        // Arrays of different lengths differ without any element being compared.
                        if (this.m_FixedFormSize.Length != obj.FixedFormSize.Length)
                        {
                            return false;
                        }
                        // Elements are compared in order, so the same labels in a different order
                        // count as different lists.
                        for (int i = 0; i < this.m_FixedFormSize.Length; ++i)
                        {
                            // A null entry matches only another null entry at the same position.
                            if ((this.m_FixedFormSize[i] == null && obj.FixedFormSize[i] != null)
                                || (this.m_FixedFormSize[i] != null && obj.FixedFormSize[i] == null))
                            {
                                return false;
                            }
                            if ((this.m_FixedFormSize[i] != null && obj.FixedFormSize[i] != null))
                            {
                                // String.Equals is an ordinal, case-sensitive comparison, so "A4"
                                // and "a4" differ.
                                if (!obj.FixedFormSize[i].Equals(this.m_FixedFormSize[i]))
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
                // Reached only when both arrays are null or they match element by element.
                return true;
                // End Adding
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Add a new element to collection 
        /// </summary>
        /// <param name="target">FixedFormSizeLabel element</param>
        /// <returns>Current number of element in collection - 1</returns>
        public int Add(string target)
        {

            // Begin Adding
            if (this.m_FixedFormSize == null)
            {
                // A null list is treated as empty so that the first Add produces a one-element
                // array.
                this.m_FixedFormSize = new string[0];
            }
            // Every Add reallocates with room for one more entry, so adding n items costs O(n²)
            // copies in total.
            string[] tmpArray = new string[this.m_FixedFormSize.Length + 1];
            for (int i = 0; i < this.m_FixedFormSize.Length; i++)
            {
                // Skipping null entries leaves them as null in the new array, so positions are
                // kept as they were.
                if (this.m_FixedFormSize[i] != null)
                {
                    tmpArray[i] = this.m_FixedFormSize[i];
                }
            }
            // The new item always goes last, even when target is null.
            tmpArray[this.m_FixedFormSize.Length] = target;
            this.m_FixedFormSize = tmpArray;
            // Returns the index of the added item. For example, adding to a list of 2 returns 2.
            return this.m_FixedFormSize.Length - 1;

            // End Adding
        }

        /// <summary>
        /// Remove the element at target position of collection
        /// </summary>
        /// <param name="target">target position</param>
        public void RemoveAt(int target)
        {
            // Removing from a null list does nothing and does not create an array.
            if (null == this.m_FixedFormSize)
            {
                return;
            }
            // Check the validation of target.
            if (target < 0 || target >= this.m_FixedFormSize.Length)
            {
                // An index out of range is ignored silently instead of throwing.
                return;
            }

            // Begin Adding
            int index = 0;

            // The result is one shorter. Removing the only element leaves an empty array, not
            // null.
            string[] tmp = new string[this.m_FixedFormSize.Length - 1];

            // Items after target move down one place. For example, removing index 1 from [a,b,c]
            // gives [a,c].
            for (int i = 0; i < this.m_FixedFormSize.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_FixedFormSize[i] != null)
                    {
                        // index never reaches tmp.Length, because only one position is skipped.
                        if (index < tmp.Length)
                        {
                            tmp[index] = this.m_FixedFormSize[i];
                        }
                    }
                    // index advances for null entries too, so a null keeps its place among the
                    // remaining items.
                    index++;
                }
            }
            this.m_FixedFormSize = tmp;


            // End Adding
        }
        #endregion

        #region Public property

        /// <summary>
        /// Size of collection
        /// </summary>
        public string ArraySize
        {
            // The count is returned as a string so that it is written to XML as text.
            get
            {
                // Begin Adding
                if (this.m_FixedFormSize == null)
                {
                    return "0";
                }
                return this.m_FixedFormSize.Length.ToString();

                // End Adding
            }
            // XmlSerializer writes only public read/write properties. The empty setter lets
            // ArraySize be written out, and a value read back from XML is discarded.
            set
            {
            }
        }


        /// <summary>
        /// FixedFormSizeLabel element
        /// </summary>
        [XmlElement("FixedFormSize")]
        public string[] FixedFormSize
        {
            // Returns the live array, so callers who change it change this list.
            get { return m_FixedFormSize; }
            // Stores the given array without copying it, so the caller and this list share it.
            set { m_FixedFormSize = value; }
        }

        #endregion
    }
}
