using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BookOriginalList.
    /// </summary>
    public class BookOriginalList
    {
        
        #region Private Members
        
        /// <summary>
        /// List.
        /// </summary>
        private string[] m_OutputMethod;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BookOriginalList.
        /// </summary>
        public BookOriginalList()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BookOriginalList Clone()
        {
            // The copy gets a new array, so Add or RemoveAt on either list leaves the other
            // untouched.
            BookOriginalList newclass = new BookOriginalList();
            
            // A null array is kept null in the copy so the clone still equals the source.
            if (m_OutputMethod != null)
            {
                newclass.OutputMethod = new string[m_OutputMethod.Length];
                for (int index1 = 0; index1 < m_OutputMethod.Length; ++index1)
                {
                    newclass.OutputMethod[index1] = m_OutputMethod[index1];
                }
            }
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(BookOriginalList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and a zero-length array are unequal.
                    if ((m_OutputMethod == null && obj.OutputMethod != null) || (m_OutputMethod != null && obj.OutputMethod == null))
                    {
                        return false;
                    }
                    else 
                    {
                        if (m_OutputMethod != null && obj.OutputMethod != null)
                        {
                            if (m_OutputMethod.Length != obj.OutputMethod.Length)
                            {
                                return false;
                            }

                            for (int index2 = 0; index2 < m_OutputMethod.Length; ++index2)
                            {
                                // Items are compared position by position, so the same values in
                                // another order are unequal.
                                if ((m_OutputMethod[index2] == null && obj.OutputMethod[index2] != null) || (m_OutputMethod[index2] != null && obj.OutputMethod[index2] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_OutputMethod[index2] != null && obj.OutputMethod[index2] != null)
                                    {
                                        if (!obj.OutputMethod[index2].Equals(m_OutputMethod[index2]))
                                        {
                                            return false;
                                        }
                                    }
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
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Add method of element named target.
        /// </summary>
        /// <param name="target">Element that you want to add</param>
        /// <returns>Index of the List where the new element is added.</returns>
        public int Add(string target)
        {
            // The first Add on an unset list starts from empty and returns 0.
            if( m_OutputMethod == null )
            {
                m_OutputMethod = new string[0];
            }
            // Every Add reallocates one slot larger and copies the old items.
            string[] temp = new string[ m_OutputMethod.Length + 1 ];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (m_OutputMethod[i] != null )
                {
                    temp[i] = m_OutputMethod[i];
                }
            }
            temp[m_OutputMethod.Length] = target;
            m_OutputMethod = temp;
            return (m_OutputMethod.Length - 1);
        }
        
        /// <summary>
        /// Removes the element of the List at a specified index.
        /// </summary>
        /// <param name="target">Index of element that you want to remove.</param>
        public void RemoveAt(int target)
        {
            if ( m_OutputMethod == null )
            {
                return ;
            }

            // Out-of-range indexes, including negative ones, are ignored without error.
            if ( m_OutputMethod.Length <= target || target < 0)
            {
                return ;
            }
            // j advances for every kept slot, null or not, so null entries keep their relative
            // place after the removed one is dropped.
            int j =0;
            string[] temp = new string[ m_OutputMethod.Length - 1 ];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if ( target != i )
                {
                    if (m_OutputMethod[i] != null )
                    {
                        if ( j < temp.Length )
                        {
                            temp[j] = m_OutputMethod[i];
                        }
                    }
                    j++;
                }
            }
            // Removing the last remaining item leaves an empty array rather than null.
            m_OutputMethod = temp;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the size of the array.
        /// </summary>
        /// <value>
        /// The size of the array.
        /// </value>
        public string ArraySize
        {
            get
            {
                // Reports "0" for null, matching an empty array, although Equals tells them apart.
                if( m_OutputMethod == null )
                {
                    return "0";
                }
                else return m_OutputMethod.Length.ToString();
            }
            // Writes are ignored; the size is always derived from the array.
            set
            {
                
            }
        }
        
        /// <summary>
        /// Gets or sets the output method.
        /// </summary>
        /// <value>
        /// The output method.
        /// </value>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                m_OutputMethod = value;
            }
        }
        #endregion
    }
}
