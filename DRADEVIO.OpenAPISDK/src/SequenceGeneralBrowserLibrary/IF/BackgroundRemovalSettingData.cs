/*
 * Holds a background-removal setting as a small tree of plain data nodes. The setting carries
 * three strings and an optional type node; the type node carries two strings and an optional
 * selection item, and that item wraps an optional list of string values. Each class offers Clone,
 * which builds a new instance and recurses into every non-null child, so the copy shares no
 * mutable node with the source. Each class also offers a typed Equals that walks the same fields
 * in the same order. The list class keeps its entries in an array that Add and RemoveAt replace
 * rather than resize, and reports its count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF
{
    namespace ReqChangeScreenNS
    {
        /// <summary>
        /// Root node of the tree. Its three strings are stored exactly as given, with no parsing or
        /// range check, and the type node may be null.
        /// </summary>
        public class BackgroundRemovalSetting
        {
            private string m_Value;
            private string m_Protect;
            private string m_RemovalLevel;
            private BackgroundRemovalType m_BackgroundRemovalType;

            public BackgroundRemovalSetting()
            {
                // A new setting starts with no type node. Clone and Equals treat a null child as
                // absent and never call into it.
                m_BackgroundRemovalType = null;
            }

            /// <summary>
            /// The strings are assigned directly, which is harmless because strings are immutable.
            /// The type node is cloned recursively, so editing the copy's node or its list cannot
            /// change this instance. A null node stays null in the copy.
            /// </summary>
            public BackgroundRemovalSetting Clone()
            {
                BackgroundRemovalSetting result = new BackgroundRemovalSetting();
                result.Value = m_Value;
                result.Protect = m_Protect;
                result.RemovalLevel = m_RemovalLevel;

                if(m_BackgroundRemovalType != null)
                {
                    result.BackgroundRemovalType = m_BackgroundRemovalType.Clone();
                }   
 
                return result;
            }

            /// <summary>
            /// Compares Value, Protect, RemovalLevel and then the type node, and returns false at
            /// the first mismatch. Two nulls count as equal, and a null against a value counts as
            /// unequal. Two strings compare with ordinal, case-sensitive string equality, so "On"
            /// and "on" differ. A null argument gives false. Because this is an overload taking
            /// this class, it is chosen only when the argument's static type is
            /// BackgroundRemovalSetting; through an object reference, object.Equals is bound
            /// instead.
            /// </summary>
            public bool Equals(BackgroundRemovalSetting obj)
            {
                if(obj != null)
                {
                    if((m_Value == null && obj.Value != null) ||  (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if(m_Value != null && obj.Value != null)
                    {
                        if(obj.Value.Equals(m_Value) == false)
                        {
                            return false;
                        }
                    }                        
                    if((m_Protect == null && obj.Protect != null) ||  (m_Protect != null && obj.Protect == null))
                    {
                        return false;
                    }
                    if(m_Protect != null && obj.Protect != null)
                    {
                        if(obj.Protect.Equals(m_Protect) == false)
                        {
                            return false;
                        }
                    }                        
                    if((m_RemovalLevel == null && obj.RemovalLevel != null) ||  (m_RemovalLevel != null && obj.RemovalLevel == null))
                    {
                        return false;
                    }
                    if(m_RemovalLevel != null && obj.RemovalLevel != null)
                    {
                        if(obj.RemovalLevel.Equals(m_RemovalLevel) == false)
                        {
                            return false;
                        }
                    }                        
                    if((m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null) ||  (m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null))
                    {
                        return false;
                    }
                    if(m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
                    {
                        // Delegates to the type node's own Equals, which recurses through the
                        // selection item down to the list entries.
                        if(obj.BackgroundRemovalType.Equals(m_BackgroundRemovalType) == false)
                        {
                            return false;
                        }
                    }                        
                    return true;
                } 
                else return false;
            }

            public string Value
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
            public string Protect
            {
                get
                {
                    return m_Protect;
                }
                set
                {
                    m_Protect = value;
                }
            }
            public string RemovalLevel
            {
                get
                {
                    return m_RemovalLevel;
                }
                set
                {
                    m_RemovalLevel = value;
                }
            }
            public BackgroundRemovalType BackgroundRemovalType
            {
                get
                {
                    return m_BackgroundRemovalType;
                }
                set
                {
                    m_BackgroundRemovalType = value;
                }
            }
        }

        /// <summary>
        /// Middle node: a Protect/Value string pair plus an optional selection item that leads to
        /// the list of values.
        /// </summary>
        public class BackgroundRemovalType
        {
            private string m_Protect;
            private string m_Value;
            private BackgroundRemovalTypeSelectionItem m_BackgroundRemovalTypeSelectionItem;

            public BackgroundRemovalType()
            {
                m_BackgroundRemovalTypeSelectionItem = null;
            }

            /// <summary>
            /// Copies both strings and deep-clones the selection item when it is present, so the
            /// copy's list array is a separate array.
            /// </summary>
            public BackgroundRemovalType Clone()
            {
                BackgroundRemovalType result = new BackgroundRemovalType();
                result.Protect = m_Protect;
                result.Value = m_Value;

                if(m_BackgroundRemovalTypeSelectionItem != null)
                {
                    result.BackgroundRemovalTypeSelectionItem = m_BackgroundRemovalTypeSelectionItem.Clone();
                }   
 
                return result;
            }

            /// <summary>
            /// Checks Protect, then Value, then the selection item, with the same null rules as the
            /// setting's Equals: null matches only null, and a null argument gives false.
            /// </summary>
            public bool Equals(BackgroundRemovalType obj)
            {
                if(obj != null)
                {
                    if((m_Protect == null && obj.Protect != null) ||  (m_Protect != null && obj.Protect == null))
                    {
                        return false;
                    }
                    if(m_Protect != null && obj.Protect != null)
                    {
                        if(obj.Protect.Equals(m_Protect) == false)
                        {
                            return false;
                        }
                    }                        
                    if((m_Value == null && obj.Value != null) ||  (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if(m_Value != null && obj.Value != null)
                    {
                        if(obj.Value.Equals(m_Value) == false)
                        {
                            return false;
                        }
                    }                        
                    if((m_BackgroundRemovalTypeSelectionItem == null && obj.BackgroundRemovalTypeSelectionItem != null) ||  (m_BackgroundRemovalTypeSelectionItem != null && obj.BackgroundRemovalTypeSelectionItem == null))
                    {
                        return false;
                    }
                    if(m_BackgroundRemovalTypeSelectionItem != null && obj.BackgroundRemovalTypeSelectionItem != null)
                    {
                        if(obj.BackgroundRemovalTypeSelectionItem.Equals(m_BackgroundRemovalTypeSelectionItem) == false)
                        {
                            return false;
                        }
                    }                        
                    return true;
                } 
                else return false;
            }

            public string Protect
            {
                get
                {
                    return m_Protect;
                }
                set
                {
                    m_Protect = value;
                }
            }
            public string Value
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
            public BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem
            {
                get
                {
                    return m_BackgroundRemovalTypeSelectionItem;
                }
                set
                {
                    m_BackgroundRemovalTypeSelectionItem = value;
                }
            }
        }
                
        /// <summary>
        /// Ordered list of strings backed by a plain array. The array is null until the first Add
        /// or until Value is assigned. Add and RemoveAt each install a new array, so an array
        /// obtained earlier from Value does not show later changes.
        /// </summary>
        public class BackgroundRemovalTypeList
        {
            private string[] m_Value;

            public BackgroundRemovalTypeList()
            {
            }

            /// <summary>
            /// Copies into a new array of the same length, so a later Add or RemoveAt on either
            /// object leaves the other alone. A null array stays null, and an empty array becomes a
            /// new empty array.
            /// </summary>
            public BackgroundRemovalTypeList Clone()
            {
                BackgroundRemovalTypeList result = new BackgroundRemovalTypeList();

                if(m_Value != null)
                {
                    result.Value = new string[m_Value.Length];
                    for(int i = 0; i < m_Value.Length; i++)
                    {
                        result.Value[i] = m_Value[i];
                    }                        
                }   
 
                return result;
            }

            /// <summary>
            /// A null array equals only a null array, so a list never filled is unequal to one
            /// emptied by RemoveAt (null versus length 0). Otherwise the lengths must match and
            /// entries compare by position: ["A", null] equals ["A", null] but not [null, "A"] or
            /// ["A"].
            /// </summary>
            public bool Equals(BackgroundRemovalTypeList obj)
            {
                if(obj != null)
                {
                    if(obj != null)
                    {
                        if((m_Value == null && obj.Value != null) ||  (m_Value != null && obj.Value == null))
                        {
                            return false;
                        }
                        if(m_Value != null && obj.Value != null)
                        {
                            if(m_Value.Length != obj.Value.Length)
                            {
                                return false;
                            }
                            for(int i = 0; i < m_Value.Length; i++)
                            {
                                if((((string)m_Value[i]) == null && ((string)obj.Value[i]) != null) ||  (((string)m_Value[i]) != null && ((string)obj.Value[i]) == null))
                                {
                                    return false;
                                }
                                if(((string)m_Value[i]) != null && ((string)obj.Value[i]) != null)
                                {
                                    if(obj.Value[i].Equals(m_Value[i]) == false)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    } 
                    else return false;
                    return true;
                } 
                else return false;
            }

            /// <summary>
            /// Appends by copying into an array one slot longer and returns the new entry's index.
            /// Starting from null, the first call gives [target] and returns 0; with two entries it
            /// returns 2. A null target is stored as is.
            /// </summary>
            public int Add(string target)
            {
                if(m_Value == null)
                {
                    m_Value = new string[0];
                }
                        
                string[] result = new string[m_Value.Length + 1];
                for(int i = 0; i < m_Value.Length; i++)
                {
                    // Skipping null entries leaves those slots at their default of null, so the
                    // copy still matches the source position for position.
                    if(m_Value[i] != null)
                    {
                        result[i] = m_Value[i];
                    }
                }

                result[m_Value.Length] = target;
                m_Value = result;
                return m_Value.Length - 1;
            }

            /// <summary>
            /// Deletes the entry at the index by building an array one shorter. A null array, or an
            /// index outside 0 to Length-1, is ignored without an exception. For ["A","B","C"],
            /// RemoveAt(1) gives ["A","C"]; removing the only entry leaves an empty array, not
            /// null.
            /// </summary>
            public void RemoveAt(int target)
            {
                if(m_Value == null)
                {
                    return;
                }
                if(target < 0 || target >= m_Value.Length)
                {
                    return;
                }

                int count = 0;
                string[] newArray = new string[m_Value.Length - 1];
                for(int i = 0; i < m_Value.Length; i++)
                {
                    if(target != i)
                    {
                        if(m_Value[i] != null)
                        {
                            // The target index is skipped, so count stays below the new length;
                            // this check only keeps the write in bounds.
                            if(count < newArray.Length)
                            {
                                newArray[count] = m_Value[i];
                            }
                        }
                        // The count advances for null entries too, so the entries after a null
                        // keep their order and the null keeps its slot.
                        count = count + 1;
                    }
                }
                m_Value = newArray;
            }

            /// <summary>
            /// Entry count as a decimal string: "0" for a null array, otherwise Length, so three
            /// entries give "3".
            /// </summary>
            public string ArraySize
            {
                get
                {
                    if(m_Value == null)
                    {
                        return "0";
                    }
                    return m_Value.Length.ToString();
                }
                // The empty setter gives XmlSerializer a read/write property to write out, while
                // any value read back in is discarded; the count always comes from the array.
                set
                {}
            }

            /// <summary>
            /// XmlSerializer writes each entry as its own repeated Value element, with no wrapping
            /// array element.
            /// </summary>
            [XmlElement("Value")]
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

        /// <summary>
        /// Wrapper that holds the optional value list. It lets the type node reach the list through
        /// one more element level.
        /// </summary>
        public class BackgroundRemovalTypeSelectionItem
        {
            private BackgroundRemovalTypeList m_BackgroundRemovalTypeList;

            public BackgroundRemovalTypeSelectionItem()
            {
                m_BackgroundRemovalTypeList = null;
            }

            public BackgroundRemovalTypeSelectionItem Clone()
            {
                BackgroundRemovalTypeSelectionItem result = new BackgroundRemovalTypeSelectionItem();

                if(m_BackgroundRemovalTypeList != null)
                {
                    result.BackgroundRemovalTypeList = m_BackgroundRemovalTypeList.Clone();
                }   
 
                return result;
            }

            /// <summary>
            /// Null lists match only each other; otherwise the result comes from the list's
            /// element-by-element comparison. A null argument gives false.
            /// </summary>
            public bool Equals(BackgroundRemovalTypeSelectionItem obj)
            {
                if(obj != null)
                {
                    if((m_BackgroundRemovalTypeList == null && obj.BackgroundRemovalTypeList != null) ||  (m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList == null))
                    {
                        return false;
                    }
                    if(m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList != null)
                    {
                        if(obj.BackgroundRemovalTypeList.Equals(m_BackgroundRemovalTypeList) == false)
                        {
                            return false;
                        }
                    }
                    return true;
                } 
                else return false;
            }

            public BackgroundRemovalTypeList BackgroundRemovalTypeList
            {
                get
                {
                    return m_BackgroundRemovalTypeList;
                }
                set
                {
                    m_BackgroundRemovalTypeList = value;
                }
            }
        }

    }

}
