using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// MixedOriginal Label Collection
    /// Collection item : MixedOriginal Label
    /// </summary>
    public class OriginalsSettingList
    {
        /// <summary>
        /// Backing array for the MixedOriginal elements. It stays null until Add runs or a value is
        /// assigned.
        /// </summary>
        private string[] m_MixedOriginal;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OriginalsSettingList()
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
        public OriginalsSettingList Clone()
        {
            // The clone gets a new array, so changing the clone does not change this list.
            OriginalsSettingList cloneObject = new OriginalsSettingList();

            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            // Begin Adding

            if (this.m_MixedOriginal != null)
            {
                // The array is sized to match the source, so an empty list clones to an empty
                // array, not null.
                cloneObject.m_MixedOriginal = new string[m_MixedOriginal.Length];
                for (int i = 0; i < this.m_MixedOriginal.Length; ++i)
                {
                    // Strings are immutable, so copying the references is enough. Null entries
                    // stay null.
                    cloneObject.m_MixedOriginal[i] = this.m_MixedOriginal[i];
                }
            }

            // End Adding

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">The OriginalsSettingList object</param>
        /// <returns>Comparison result
        /// true -> All items included in the OriginalsSettingList class are equal
        /// false -> One or more than one items included in the OriginalsSettingList class are different</returns>
        public bool Equals(OriginalsSettingList obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                // Begin Adding

                if (obj != null)
                {
                    // Null and empty arrays count as different, even though ArraySize reports "0"
                    // for both.
                    if ((this.m_MixedOriginal == null && obj.MixedOriginal != null)
                      || (this.m_MixedOriginal != null && obj.MixedOriginal == null))
                    {
                        return false;
                    }
                    if (this.m_MixedOriginal != null && obj.MixedOriginal != null)
                    {
                        // Arrays of different lengths differ before any element is compared.
                        if (this.m_MixedOriginal.Length != obj.MixedOriginal.Length)
                        {
                            return false;
                        }
                        // The comparison depends on order, so the same labels in a different order
                        // differ.
                        for (int i = 0; i < this.m_MixedOriginal.Length; ++i)
                        {
                            // A null entry matches only a null entry at the same position.
                            if ((this.m_MixedOriginal[i] == null && obj.MixedOriginal[i] != null)
                                || (this.m_MixedOriginal[i] != null && obj.MixedOriginal[i] == null))
                            {
                                return false;
                            }
                            if ((this.m_MixedOriginal[i] != null && obj.MixedOriginal[i] != null))
                            {
                                // String.Equals is an ordinal, case-sensitive comparison.
                                if (!obj.MixedOriginal[i].Equals(this.m_MixedOriginal[i]))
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
        /// <param name="target">MixedOriginalLabel element</param>
        /// <returns>Current number of element in collection - 1</returns>
        public int Add(string target)
        {

            // Begin Adding
            if (this.m_MixedOriginal == null)
            {
                // A null list is treated as empty, so the first Add gives a one-element array.
                this.m_MixedOriginal = new string[0];
            }
            // The array is reallocated on every Add, so adding n items costs O(n²) copies.
            string[] tmpArray = new string[this.m_MixedOriginal.Length + 1];
            for (int i = 0; i < this.m_MixedOriginal.Length; i++)
            {
                if (this.m_MixedOriginal[i] != null)
                {
                    tmpArray[i] = this.m_MixedOriginal[i];
                }
            }
            // The new item is appended at the end, even if it is null.
            tmpArray[this.m_MixedOriginal.Length] = target;
            this.m_MixedOriginal = tmpArray;
            // Returns the new item's index. For example, adding to 3 items returns 3.
            return this.m_MixedOriginal.Length - 1;

            // End Adding
        }

        /// <summary>
        /// Remove the element at target position of collection
        /// </summary>
        /// <param name="target">target position</param>
        public void RemoveAt(int target)
        {
            // Removing from a null list does nothing.
            if (null == this.m_MixedOriginal)
            {
                return;
            }
            // Check the validation of target.
            if (target < 0 || target >= this.m_MixedOriginal.Length)
            {
                // An index out of range is ignored, and no exception is thrown.
                return;
            }

            // Begin Adding
            int index = 0;

            // The result is one shorter. Removing the last remaining item leaves an empty array,
            // not null.
            string[] tmp = new string[this.m_MixedOriginal.Length - 1];

            // Later items shift down one place. For example, removing 0 from [a,b] gives [b].
            for (int i = 0; i < this.m_MixedOriginal.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_MixedOriginal[i] != null)
                    {
                        if (index < tmp.Length)
                        {
                            tmp[index] = this.m_MixedOriginal[i];
                        }
                    }
                    // index advances for null entries too, so positions stay aligned.
                    index++;
                }
            }
            this.m_MixedOriginal = tmp;


            // End Adding
        }
        #endregion

        #region Public property

        /// <summary>
        /// Size of collection
        /// </summary>
        public string ArraySize
        {
            // The count is returned as text so that it is written to XML.
            get
            {
                // Begin Adding
                if (this.m_MixedOriginal == null)
                {
                    return "0";
                }
                return this.m_MixedOriginal.Length.ToString();

                // End Adding
            }
            // XmlSerializer needs a public setter to write this property. A value read back is
            // discarded.
            set
            {
            }
        }


        /// <summary>
        /// MixedOriginalLabel element
        /// </summary>
        [XmlElement("MixedOriginal")]
        public string[] MixedOriginal
        {
            // Returns the live array, not a copy.
            get { return m_MixedOriginal; }
            // Stores the caller's array without copying it, so both share it.
            set { m_MixedOriginal = value; }
        }

        #endregion
    }
}
