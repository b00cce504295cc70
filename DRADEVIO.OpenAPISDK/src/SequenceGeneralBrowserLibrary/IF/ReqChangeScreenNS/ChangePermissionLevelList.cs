using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for ChangePermissionLevelList.
    /// </summary>
    public class ChangePermissionLevelList
    {
        
        #region Private Members
        
        /// <summary>
        /// List of available change permission levels
        /// </summary>
        private string[] m_ChangePermissionLevel;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary ChangePermissionLevelList.
        /// </summary>
        public ChangePermissionLevelList()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public ChangePermissionLevelList Clone()
        {
            // The copy owns a new array, so list edits on one instance do not show in the other.
            ChangePermissionLevelList newclass = new ChangePermissionLevelList();
            
            // Null stays null in the copy so that Equals between the two holds.
            if (m_ChangePermissionLevel != null)
            {
                newclass.ChangePermissionLevel = new string[m_ChangePermissionLevel.Length];
                for (int index1 = 0; index1 < m_ChangePermissionLevel.Length; ++index1)
                {
                    newclass.ChangePermissionLevel[index1] = m_ChangePermissionLevel[index1];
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
        public bool Equals(ChangePermissionLevelList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and zero-length arrays are unequal, so a list emptied by RemoveAt does
                    // not equal a fresh one.
                    if ((m_ChangePermissionLevel == null && obj.ChangePermissionLevel != null) || (m_ChangePermissionLevel != null && obj.ChangePermissionLevel == null))
                    {
                        return false;
                    }
                    else 
                    {
                        if (m_ChangePermissionLevel != null && obj.ChangePermissionLevel != null)
                        {
                            if (m_ChangePermissionLevel.Length != obj.ChangePermissionLevel.Length)
                            {
                                return false;
                            }

                            for (int index2 = 0; index2 < m_ChangePermissionLevel.Length; ++index2)
                            {
                                // Comparison is by position; a null slot only matches a null slot
                                // at the same index.
                                if ((m_ChangePermissionLevel[index2] == null && obj.ChangePermissionLevel[index2] != null) || (m_ChangePermissionLevel[index2] != null && obj.ChangePermissionLevel[index2] == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_ChangePermissionLevel[index2] != null && obj.ChangePermissionLevel[index2] != null)
                                    {
                                        if (!obj.ChangePermissionLevel[index2].Equals(m_ChangePermissionLevel[index2]))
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
            // Starting from empty makes the first Add return index 0.
            if( m_ChangePermissionLevel == null )
            {
                m_ChangePermissionLevel = new string[0];
            }
            // Each Add reallocates one slot larger; adding n items copies about n squared over two
            // elements, for four items 0 + 1 + 2 + 3 = 6.
            string[] temp = new string[ m_ChangePermissionLevel.Length + 1 ];
            for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
            {
                if (m_ChangePermissionLevel[i] != null )
                {
                    temp[i] = m_ChangePermissionLevel[i];
                }
            }
            temp[m_ChangePermissionLevel.Length] = target;
            m_ChangePermissionLevel = temp;
            return (m_ChangePermissionLevel.Length - 1);
        }
        
        /// <summary>
        /// Removes the element of the List at a specified index.
        /// </summary>
        /// <param name="target">Index of element that you want to remove.</param>
        public void RemoveAt(int target)
        {
            if ( m_ChangePermissionLevel == null )
            {
                return ;
            }

            // An index below 0 or at or past the length is ignored without any error.
            if ( m_ChangePermissionLevel.Length <= target || target < 0)
            {
                return ;
            }
            // j counts kept slots, including nulls, so the result keeps null entries in place;
            // removing index 0 from [a, b] gives [b].
            int j =0;
            string[] temp = new string[ m_ChangePermissionLevel.Length - 1 ];
            for (int i = 0; i < m_ChangePermissionLevel.Length; i++)
            {
                if ( target != i )
                {
                    if (m_ChangePermissionLevel[i] != null )
                    {
                        if ( j < temp.Length )
                        {
                            temp[j] = m_ChangePermissionLevel[i];
                        }
                    }
                    j++;
                }
            }
            // After removing the only item the array is empty, not null.
            m_ChangePermissionLevel = temp;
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
                // Null reports "0", the same as an empty array.
                if( m_ChangePermissionLevel == null )
                {
                    return "0";
                }
                else return m_ChangePermissionLevel.Length.ToString();
            }
            // Assignments are discarded; the size always follows the array.
            set
            {
                
            }
        }
        
        /// <summary>
        /// Gets or sets the change permission level.
        /// </summary>
        /// <value>
        /// The change permission level.
        /// </value>
        [XmlElement("ChangePermissionLevel")]
        public string[] ChangePermissionLevel
        {
            get
            {
                return m_ChangePermissionLevel;
            }
            set
            {
                m_ChangePermissionLevel = value;
            }
        }
        #endregion
    }
}
