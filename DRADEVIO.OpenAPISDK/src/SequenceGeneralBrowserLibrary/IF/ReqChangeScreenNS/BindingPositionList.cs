using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BindingPositionList.
    /// </summary>
    public class BindingPositionList
    {
        
        #region Private Members
        
        /// <summary>
        /// List of available binding positions
        /// </summary>
        private string[] m_BindingPosition;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BindingPositionList.
        /// </summary>
        public BindingPositionList()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BindingPositionList Clone()
        {
            // The copy gets its own array, so later Add or RemoveAt on either instance leaves the
            // other unchanged; the strings themselves are shared, which is harmless because
            // strings are immutable.
            BindingPositionList newclass = new BindingPositionList();
            
            // A null array stays null in the copy rather than becoming empty, so Equals still
            // treats the clone as equal to the source.
            if (m_BindingPosition != null)
            {
                newclass.BindingPosition = new string[m_BindingPosition.Length];
                for (int index1 = 0; index1 < m_BindingPosition.Length; ++index1)
                {
                    newclass.BindingPosition[index1] = m_BindingPosition[index1];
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
        public bool Equals(BindingPositionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and an empty array are not equal here: a list whose array is null never
                    // equals one holding a zero-length array.
                    if ((m_BindingPosition == null && obj.BindingPosition != null) || (m_BindingPosition != null && obj.BindingPosition == null))
                    {
                        return false;
                    }
                    else 
                    {
                        if (m_BindingPosition != null && obj.BindingPosition != null)
                        {
                            // Lengths must match before the element loop, which indexes both
                            // arrays by the same position.
                            if (m_BindingPosition.Length != obj.BindingPosition.Length)
                            {
                                return false;
                            }

                            for (int index2 = 0; index2 < m_BindingPosition.Length; ++index2)
                            {
                                // Element comparison is ordinal and order-sensitive; a null slot
                                // only matches a null slot in the same position.
                                if ((m_BindingPosition[index2] == null && obj.BindingPosition[index2] != null) || (m_BindingPosition[index2] != null && obj.BindingPosition[index2] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_BindingPosition[index2] != null && obj.BindingPosition[index2] != null)
                                    {
                                        if (!obj.BindingPosition[index2].Equals(m_BindingPosition[index2]))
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
            // Add on a never-filled list starts from an empty array, so the first call returns
            // index 0.
            if( m_BindingPosition == null )
            {
                m_BindingPosition = new string[0];
            }
            // Each Add allocates a new array one longer and copies, so building n items costs
            // about n squared over two copies; for three items that is 0 + 1 + 2 = 3 copies.
            string[] temp = new string[ m_BindingPosition.Length + 1 ];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (m_BindingPosition[i] != null )
                {
                    temp[i] = m_BindingPosition[i];
                }
            }
            temp[m_BindingPosition.Length] = target;
            m_BindingPosition = temp;
            // Returns the index of the appended item, which is always the last slot.
            return (m_BindingPosition.Length - 1);
        }
        
        /// <summary>
        /// Removes the element of the List at a specified index.
        /// </summary>
        /// <param name="target">Index of element that you want to remove.</param>
        public void RemoveAt(int target)
        {
            // Removing from a list that was never filled does nothing rather than throwing.
            if ( m_BindingPosition == null )
            {
                return ;
            }

            // An index outside 0 to Length - 1 is ignored silently, so callers get no signal that
            // nothing was removed.
            if ( m_BindingPosition.Length <= target || target < 0)
            {
                return ;
            }
            // j tracks the write position in the shorter array and advances for every kept slot,
            // including null ones, so nulls keep their place; removing index 1 from [a, null, c,
            // d] gives [a, c, d].
            int j =0;
            string[] temp = new string[ m_BindingPosition.Length - 1 ];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if ( target != i )
                {
                    if (m_BindingPosition[i] != null )
                    {
                        if ( j < temp.Length )
                        {
                            temp[j] = m_BindingPosition[i];
                        }
                    }
                    j++;
                }
            }
            // Removing the only item leaves a zero-length array, not null, so ArraySize then
            // reports "0" and Equals against a fresh list returns false.
            m_BindingPosition = temp;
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
                // A null array reports "0", the same as an empty one, although Equals
                // distinguishes them.
                if( m_BindingPosition == null )
                {
                    return "0";
                }
                else return m_BindingPosition.Length.ToString();
            }
            // Assignments are discarded; the size always follows the array, so a deserializer may
            // write this property without changing the list.
            set
            {
                
            }
        }
        
        /// <summary>
        /// Gets or sets the binding position.
        /// </summary>
        /// <value>
        /// The binding position.
        /// </value>
        [XmlElement("BindingPosition")]
        public string[] BindingPosition
        {
            get
            {
                return m_BindingPosition;
            }
            // The array is stored by reference, so changes the caller later makes to it show up in
            // this list.
            set
            {
                m_BindingPosition = value;
            }
        }
        #endregion
    }
}
