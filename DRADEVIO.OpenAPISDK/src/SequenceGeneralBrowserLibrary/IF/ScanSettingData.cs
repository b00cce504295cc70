/*
 * Defines data nodes for scan settings. Simple nodes hold a Protect/Value pair; others add more
 * strings or nested children; and list nodes hold string arrays of language selections or
 * signature types behind selection-item wrappers. Each class follows one pattern: Clone builds a
 * fresh instance, copies strings by reference and clones each non-null child, so the copy and the
 * source share no mutable node. Equals compares field by field, with null matching only null and
 * strings compared ordinally. The list classes grow and shrink by replacing their array, and
 * report the count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF
{
    namespace Common
    {
        namespace ScanSettingNS
        {
            /// <summary>
            /// Ordered list of language-selection strings. The array is null until the first Add or
            /// until LanguageSelection is assigned; in that state ArraySize reports "0".
            /// </summary>
            public class SearchablePDFList
            {
                private string[] m_LanguageSelection;

                public SearchablePDFList()
                {
                }

                /// <summary>
                /// Allocates a new array of the same length and copies each reference, so a later
                /// Add or RemoveAt on either list leaves the other intact. The strings themselves
                /// are shared, which is harmless because they are immutable. A null array stays
                /// null, and an empty array becomes a new empty array.
                /// </summary>
                public SearchablePDFList Clone()
                {
                    SearchablePDFList result = new SearchablePDFList();

                    if(m_LanguageSelection != null)
                    {
                        result.LanguageSelection = new string[m_LanguageSelection.Length];
                        for(int i = 0; i < m_LanguageSelection.Length; i++)
                        {
                            result.LanguageSelection[i] = m_LanguageSelection[i];
                        }                        
                    }   
 
                    return result;
                }

                /// <summary>
                /// A null array equals only a null array, so a list never added to differs from one
                /// whose entries were all removed: null versus length 0. Otherwise the lengths must
                /// match first, and then entries compare by position, so ["A","B"] differs from
                /// ["B","A"]. A null argument gives false.
                /// </summary>
                public bool Equals(SearchablePDFList obj)
                {
                    if(obj != null)
                    {
                        if(obj != null)
                        {
                            if((m_LanguageSelection == null && obj.LanguageSelection != null) ||  (m_LanguageSelection != null && obj.LanguageSelection == null))
                            {
                                return false;
                            }
                            if(m_LanguageSelection != null && obj.LanguageSelection != null)
                            {
                                if(m_LanguageSelection.Length != obj.LanguageSelection.Length)
                                {
                                    return false;
                                }
                                // Each position is compared only after the lengths have matched,
                                // so indexing into the other array cannot run past its end.
                                for(int i = 0; i < m_LanguageSelection.Length; i++)
                                {
                                    // A null entry matches only a null entry at the same position;
                                    // entries that are both non-null go on to the ordinal,
                                    // case-sensitive comparison below.
                                    if((((string)m_LanguageSelection[i]) == null && ((string)obj.LanguageSelection[i]) != null) ||  (((string)m_LanguageSelection[i]) != null && ((string)obj.LanguageSelection[i]) == null))
                                    {
                                        return false;
                                    }
                                    if(((string)m_LanguageSelection[i]) != null && ((string)obj.LanguageSelection[i]) != null)
                                    {
                                        if(obj.LanguageSelection[i].Equals(m_LanguageSelection[i]) == false)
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
                /// Appends by copying into an array one slot longer and returns the index of the
                /// new entry. Starting from null, the first call gives [target] and returns 0; with
                /// two entries present it returns 2. Each call allocates and copies the whole
                /// array, so building n entries copies on the order of n squared references.
                /// </summary>
                public int Add(string target)
                {
                    if(m_LanguageSelection == null)
                    {
                        m_LanguageSelection = new string[0];
                    }
                        
                    string[] result = new string[m_LanguageSelection.Length + 1];
                    for(int i = 0; i < m_LanguageSelection.Length; i++)
                    {
                        // Null entries are not copied, but the new array's slots already default
                        // to null, so the result still matches the old contents position for
                        // position.
                        if(m_LanguageSelection[i] != null)
                        {
                            result[i] = m_LanguageSelection[i];
                        }
                    }

                    // The new entry always lands in the last slot, and a null target is stored as
                    // null.
                    result[m_LanguageSelection.Length] = target;
                    m_LanguageSelection = result;
                    return m_LanguageSelection.Length - 1;
                }

                /// <summary>
                /// Deletes the entry at the index by building an array one shorter. A null array,
                /// or an index below 0 or at least Length, returns without change or exception. For
                /// ["A","B","C"], RemoveAt(1) gives ["A","C"]; removing the single entry of ["A"]
                /// leaves an empty array, not null.
                /// </summary>
                public void RemoveAt(int target)
                {
                    if(m_LanguageSelection == null)
                    {
                        return;
                    }
                    if(target < 0 || target >= m_LanguageSelection.Length)
                    {
                        return;
                    }

                    int count = 0;
                    string[] newArray = new string[m_LanguageSelection.Length - 1];
                    for(int i = 0; i < m_LanguageSelection.Length; i++)
                    {
                        if(target != i)
                        {
                            if(m_LanguageSelection[i] != null)
                            {
                                // Since the target index is skipped, count never reaches the new
                                // length; the check only keeps the write in bounds.
                                if(count < newArray.Length)
                                {
                                    newArray[count] = m_LanguageSelection[i];
                                }
                            }
                            // The count advances for null entries too, so [null,"B","C"] with
                            // RemoveAt(2) gives [null,"B"], with the null still in front.
                            count = count + 1;
                        }
                    }
                    m_LanguageSelection = newArray;
                }

                /// <summary>
                /// Entry count as a decimal string, computed on each read: "0" when the array is
                /// null, otherwise its Length, so two languages give "2".
                /// </summary>
                public string ArraySize
                {
                    get
                    {
                        if(m_LanguageSelection == null)
                        {
                            return "0";
                        }
                        return m_LanguageSelection.Length.ToString();
                    }
                    // The setter accepts and discards any value. XmlSerializer can then treat
                    // ArraySize as a read/write property and write it out, while the count always
                    // follows the array.
                    set
                    {}
                }

                /// <summary>
                /// Each language is written as its own repeated LanguageSelection element, directly
                /// inside the parent, with no wrapping array element.
                /// </summary>
                [XmlElement("LanguageSelection")]
                public string[] LanguageSelection
                {
                    get
                    {
                        return m_LanguageSelection;
                    }
                    set
                    {
                        m_LanguageSelection = value;
                    }
                }
            }

            /// <summary>
            /// Wrapper around an optional language list. It gives the list one element level of its
            /// own, and its Clone and Equals only pass through to the list.
            /// </summary>
            public class SearchablePDFSelectionItem
            {
                private SearchablePDFList m_SearchablePDFList;

                public SearchablePDFSelectionItem()
                {
                    m_SearchablePDFList = null;
                }

                /// <summary>
                /// Deep-clones the list when present, so the copy gets its own array; otherwise the
                /// copy's list stays null.
                /// </summary>
                public SearchablePDFSelectionItem Clone()
                {
                    SearchablePDFSelectionItem result = new SearchablePDFSelectionItem();

                    if(m_SearchablePDFList != null)
                    {
                        result.SearchablePDFList = m_SearchablePDFList.Clone();
                    }   
 
                    return result;
                }

                /// <summary>
                /// Null lists match only each other; two lists defer to the list's element
                /// comparison. A null argument gives false.
                /// </summary>
                public bool Equals(SearchablePDFSelectionItem obj)
                {
                    if(obj != null)
                    {
                        if((m_SearchablePDFList == null && obj.SearchablePDFList != null) ||  (m_SearchablePDFList != null && obj.SearchablePDFList == null))
                        {
                            return false;
                        }
                        if(m_SearchablePDFList != null && obj.SearchablePDFList != null)
                        {
                            if(obj.SearchablePDFList.Equals(m_SearchablePDFList) == false)
                            {
                                return false;
                            }
                        }
                        return true;
                    } 
                    else return false;
                }

                public SearchablePDFList SearchablePDFList
                {
                    get
                    {
                        return m_SearchablePDFList;
                    }
                    set
                    {
                        m_SearchablePDFList = value;
                    }
                }
            }
                
            /// <summary>
            /// Groups four side nodes, one per edge, each of which may be null independently; a new
            /// instance starts with all four unset.
            /// </summary>
            public class Separate
            {
                private Top m_Top;
                private Bottom m_Bottom;
                private Left m_Left;
                private Right m_Right;

                public Separate()
                {
                    m_Top = null;
                    m_Bottom = null;
                    m_Left = null;
                    m_Right = null;
                }

                /// <summary>
                /// Each non-null side is cloned through its own Clone, and null sides stay null, so
                /// the copy can be edited without touching this instance's side nodes.
                /// </summary>
                public Separate Clone()
                {
                    Separate result = new Separate();

                    if(m_Top != null)
                    {
                        result.Top = m_Top.Clone();
                    }                    
                    if(m_Bottom != null)
                    {
                        result.Bottom = m_Bottom.Clone();
                    }                    
                    if(m_Left != null)
                    {
                        result.Left = m_Left.Clone();
                    }                    
                    if(m_Right != null)
                    {
                        result.Right = m_Right.Clone();
                    }    
 
                    return result;
                }

                /// <summary>
                /// Compares Top, Bottom, Left and Right in that order and returns false at the
                /// first side that differs, or where exactly one of the two has that side. Sides
                /// that are null in both count as matching, so two fresh instances are equal.
                /// </summary>
                public bool Equals(Separate obj)
                {
                    if(obj != null)
                    {
                        if((m_Top == null && obj.Top != null) ||  (m_Top != null && obj.Top == null))
                        {
                            return false;
                        }
                        if(m_Top != null && obj.Top != null)
                        {
                            if(obj.Top.Equals(m_Top) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_Bottom == null && obj.Bottom != null) ||  (m_Bottom != null && obj.Bottom == null))
                        {
                            return false;
                        }
                        if(m_Bottom != null && obj.Bottom != null)
                        {
                            if(obj.Bottom.Equals(m_Bottom) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_Left == null && obj.Left != null) ||  (m_Left != null && obj.Left == null))
                        {
                            return false;
                        }
                        if(m_Left != null && obj.Left != null)
                        {
                            if(obj.Left.Equals(m_Left) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_Right == null && obj.Right != null) ||  (m_Right != null && obj.Right == null))
                        {
                            return false;
                        }
                        if(m_Right != null && obj.Right != null)
                        {
                            if(obj.Right.Equals(m_Right) == false)
                            {
                                return false;
                            }
                        }                        
                        return true;
                    } 
                    else return false;
                }

                public Top Top
                {
                    get
                    {
                        return m_Top;
                    }
                    set
                    {
                        m_Top = value;
                    }
                }
                public Bottom Bottom
                {
                    get
                    {
                        return m_Bottom;
                    }
                    set
                    {
                        m_Bottom = value;
                    }
                }
                public Left Left
                {
                    get
                    {
                        return m_Left;
                    }
                    set
                    {
                        m_Left = value;
                    }
                }
                public Right Right
                {
                    get
                    {
                        return m_Right;
                    }
                    set
                    {
                        m_Right = value;
                    }
                }
            }

            /// <summary>
            /// Plain Protect/Value string pair with no children, so Clone only needs to copy the
            /// two references.
            /// </summary>
            public class SeparateScan
            {
                private string m_Protect;
                private string m_Value;

                public SeparateScan()
                {
                }

                public SeparateScan Clone()
                {
                    SeparateScan result = new SeparateScan();
                    result.Protect = m_Protect;
                    result.Value = m_Value;
 
                    return result;
                }

                /// <summary>
                /// Both strings compare ordinally, and null matches only null: Value "" against
                /// Value null is unequal, and so is "ON" against "On". A null argument gives false.
                /// </summary>
                public bool Equals(SeparateScan obj)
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
            }

            /// <summary>
            /// Four independent strings for the original-document options, plus an optional
            /// selection-item child that is cloned and compared through its own methods.
            /// </summary>
            public class SettingDetails
            {
                private string m_MixedOriginal;
                private string m_ThinPaperOriginal;
                private string m_ZFoldedOriginal;
                private string m_LongOriginal;
                private OriginalsSettingSelectionItem m_OriginalsSettingSelectionItem;

                public SettingDetails()
                {
                    m_OriginalsSettingSelectionItem = null;
                }

                /// <summary>
                /// Strings are assigned as they are, and the child is cloned only when present, so
                /// a null child stays null in the copy.
                /// </summary>
                public SettingDetails Clone()
                {
                    SettingDetails result = new SettingDetails();
                    result.MixedOriginal = m_MixedOriginal;
                    result.ThinPaperOriginal = m_ThinPaperOriginal;
                    result.ZFoldedOriginal = m_ZFoldedOriginal;
                    result.LongOriginal = m_LongOriginal;

                    if(m_OriginalsSettingSelectionItem != null)
                    {
                        result.OriginalsSettingSelectionItem = m_OriginalsSettingSelectionItem.Clone();
                    }   
 
                    return result;
                }

                /// <summary>
                /// Compares MixedOriginal, ThinPaperOriginal, ZFoldedOriginal, LongOriginal and
                /// then the child, returning false at the first difference. For example, two
                /// objects that differ only in LongOriginal run all three earlier checks before
                /// returning false.
                /// </summary>
                public bool Equals(SettingDetails obj)
                {
                    if(obj != null)
                    {
                        if((m_MixedOriginal == null && obj.MixedOriginal != null) ||  (m_MixedOriginal != null && obj.MixedOriginal == null))
                        {
                            return false;
                        }
                        if(m_MixedOriginal != null && obj.MixedOriginal != null)
                        {
                            if(obj.MixedOriginal.Equals(m_MixedOriginal) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null) ||  (m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null))
                        {
                            return false;
                        }
                        if(m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null)
                        {
                            if(obj.ThinPaperOriginal.Equals(m_ThinPaperOriginal) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null) ||  (m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null))
                        {
                            return false;
                        }
                        if(m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null)
                        {
                            if(obj.ZFoldedOriginal.Equals(m_ZFoldedOriginal) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_LongOriginal == null && obj.LongOriginal != null) ||  (m_LongOriginal != null && obj.LongOriginal == null))
                        {
                            return false;
                        }
                        if(m_LongOriginal != null && obj.LongOriginal != null)
                        {
                            if(obj.LongOriginal.Equals(m_LongOriginal) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_OriginalsSettingSelectionItem == null && obj.OriginalsSettingSelectionItem != null) ||  (m_OriginalsSettingSelectionItem != null && obj.OriginalsSettingSelectionItem == null))
                        {
                            return false;
                        }
                        // Equality of the child comes from the child's own Equals; it is called on
                        // the argument's child, with this instance's child as its parameter.
                        if(m_OriginalsSettingSelectionItem != null && obj.OriginalsSettingSelectionItem != null)
                        {
                            if(obj.OriginalsSettingSelectionItem.Equals(m_OriginalsSettingSelectionItem) == false)
                            {
                                return false;
                            }
                        }                        
                        return true;
                    } 
                    else return false;
                }

                public string MixedOriginal
                {
                    get
                    {
                        return m_MixedOriginal;
                    }
                    set
                    {
                        m_MixedOriginal = value;
                    }
                }
                public string ThinPaperOriginal
                {
                    get
                    {
                        return m_ThinPaperOriginal;
                    }
                    set
                    {
                        m_ThinPaperOriginal = value;
                    }
                }
                public string ZFoldedOriginal
                {
                    get
                    {
                        return m_ZFoldedOriginal;
                    }
                    set
                    {
                        m_ZFoldedOriginal = value;
                    }
                }
                public string LongOriginal
                {
                    get
                    {
                        return m_LongOriginal;
                    }
                    set
                    {
                        m_LongOriginal = value;
                    }
                }
                public OriginalsSettingSelectionItem OriginalsSettingSelectionItem
                {
                    get
                    {
                        return m_OriginalsSettingSelectionItem;
                    }
                    set
                    {
                        m_OriginalsSettingSelectionItem = value;
                    }
                }
            }

            /// <summary>
            /// Protect/Value pair. Both are strings, so no numeric range is enforced here, and any
            /// text, including null, is kept exactly as set.
            /// </summary>
            public class Sharpness
            {
                private string m_Protect;
                private string m_Value;

                public Sharpness()
                {
                }

                /// <summary>
                /// Shallow copy is enough here, because the only fields are immutable strings.
                /// </summary>
                public Sharpness Clone()
                {
                    Sharpness result = new Sharpness();
                    result.Protect = m_Protect;
                    result.Value = m_Value;
 
                    return result;
                }

                /// <summary>
                /// Checks Protect first, then Value. Null matches only null, and the string
                /// comparison is ordinal and case-sensitive. A null argument gives false.
                /// </summary>
                public bool Equals(Sharpness obj)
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
            }

            /// <summary>
            /// Signature node: Protect, Value and Type strings, plus an optional selection item
            /// that leads to a list of signature-type strings.
            /// </summary>
            public class Signature
            {
                private string m_Protect;
                private string m_Value;
                private string m_Type;
                private SignatureSelectionItem m_SignatureSelectionItem;

                public Signature()
                {
                    m_SignatureSelectionItem = null;
                }

                /// <summary>
                /// The three strings are copied by reference, and the selection item is deep-cloned
                /// when present, so the copy's signature-type array is independent of this one.
                /// </summary>
                public Signature Clone()
                {
                    Signature result = new Signature();
                    result.Protect = m_Protect;
                    result.Value = m_Value;
                    result.Type = m_Type;

                    if(m_SignatureSelectionItem != null)
                    {
                        result.SignatureSelectionItem = m_SignatureSelectionItem.Clone();
                    }   
 
                    return result;
                }

                /// <summary>
                /// Compares Protect, Value, Type and then the selection item, stopping at the first
                /// mismatch. A selection item present on only one side makes the result false, even
                /// when every string matches.
                /// </summary>
                public bool Equals(Signature obj)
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
                        if((m_Type == null && obj.Type != null) ||  (m_Type != null && obj.Type == null))
                        {
                            return false;
                        }
                        if(m_Type != null && obj.Type != null)
                        {
                            if(obj.Type.Equals(m_Type) == false)
                            {
                                return false;
                            }
                        }                        
                        if((m_SignatureSelectionItem == null && obj.SignatureSelectionItem != null) ||  (m_SignatureSelectionItem != null && obj.SignatureSelectionItem == null))
                        {
                            return false;
                        }
                        if(m_SignatureSelectionItem != null && obj.SignatureSelectionItem != null)
                        {
                            if(obj.SignatureSelectionItem.Equals(m_SignatureSelectionItem) == false)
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
                public string Type
                {
                    get
                    {
                        return m_Type;
                    }
                    set
                    {
                        m_Type = value;
                    }
                }
                public SignatureSelectionItem SignatureSelectionItem
                {
                    get
                    {
                        return m_SignatureSelectionItem;
                    }
                    set
                    {
                        m_SignatureSelectionItem = value;
                    }
                }
            }
                
            /// <summary>
            /// Ordered list of signature-type strings with the same array rules as the language
            /// list. The array stays null until the first Add or assignment, every change installs
            /// a new array, and the count is reported as a string.
            /// </summary>
            public class SignatureList
            {
                private string[] m_SignatureType;

                public SignatureList()
                {
                }

                /// <summary>
                /// Copies the references into a new array of equal length, so the two lists no
                /// longer share storage. A null array stays null.
                /// </summary>
                public SignatureList Clone()
                {
                    SignatureList result = new SignatureList();

                    if(m_SignatureType != null)
                    {
                        result.SignatureType = new string[m_SignatureType.Length];
                        for(int i = 0; i < m_SignatureType.Length; i++)
                        {
                            result.SignatureType[i] = m_SignatureType[i];
                        }                        
                    }   
 
                    return result;
                }

                /// <summary>
                /// A null array matches only a null array, and a length-0 array differs from null.
                /// Otherwise the lengths must match and entries compare by position, so ["X","Y"]
                /// differs from ["Y","X"].
                /// </summary>
                public bool Equals(SignatureList obj)
                {
                    if(obj != null)
                    {
                        if(obj != null)
                        {
                            if((m_SignatureType == null && obj.SignatureType != null) ||  (m_SignatureType != null && obj.SignatureType == null))
                            {
                                return false;
                            }
                            if(m_SignatureType != null && obj.SignatureType != null)
                            {
                                if(m_SignatureType.Length != obj.SignatureType.Length)
                                {
                                    return false;
                                }
                                for(int i = 0; i < m_SignatureType.Length; i++)
                                {
                                    if((((string)m_SignatureType[i]) == null && ((string)obj.SignatureType[i]) != null) ||  (((string)m_SignatureType[i]) != null && ((string)obj.SignatureType[i]) == null))
                                    {
                                        return false;
                                    }
                                    if(((string)m_SignatureType[i]) != null && ((string)obj.SignatureType[i]) != null)
                                    {
                                        if(obj.SignatureType[i].Equals(m_SignatureType[i]) == false)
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
                /// Appends target in a new array one slot longer and returns its index, which is
                /// the old length. For example, after three entries the next call returns 3. A null
                /// target is stored as is.
                /// </summary>
                public int Add(string target)
                {
                    if(m_SignatureType == null)
                    {
                        m_SignatureType = new string[0];
                    }
                        
                    string[] result = new string[m_SignatureType.Length + 1];
                    for(int i = 0; i < m_SignatureType.Length; i++)
                    {
                        if(m_SignatureType[i] != null)
                        {
                            result[i] = m_SignatureType[i];
                        }
                    }

                    result[m_SignatureType.Length] = target;
                    m_SignatureType = result;
                    return m_SignatureType.Length - 1;
                }

                /// <summary>
                /// Index outside 0 to Length-1, or a null array: no change and no exception.
                /// Otherwise the result is one shorter, and the remaining entries, including any
                /// nulls, keep their order.
                /// </summary>
                public void RemoveAt(int target)
                {
                    if(m_SignatureType == null)
                    {
                        return;
                    }
                    if(target < 0 || target >= m_SignatureType.Length)
                    {
                        return;
                    }

                    int count = 0;
                    string[] newArray = new string[m_SignatureType.Length - 1];
                    for(int i = 0; i < m_SignatureType.Length; i++)
                    {
                        if(target != i)
                        {
                            if(m_SignatureType[i] != null)
                            {
                                if(count < newArray.Length)
                                {
                                    newArray[count] = m_SignatureType[i];
                                }
                            }
                            // The count advances even for null entries, so they keep their slot
                            // and the entries after them do not shift into it.
                            count = count + 1;
                        }
                    }
                    m_SignatureType = newArray;
                }

                /// <summary>
                /// "0" for a null array, otherwise Length as a decimal string; an emptied list also
                /// reports "0", although Equals still tells it apart from a null list.
                /// </summary>
                public string ArraySize
                {
                    get
                    {
                        if(m_SignatureType == null)
                        {
                            return "0";
                        }
                        return m_SignatureType.Length.ToString();
                    }
                    // The setter discards any value, so reading XML back in never changes the
                    // count; the count always comes from the array.
                    set
                    {}
                }

                /// <summary>
                /// XmlSerializer writes each type as its own repeated SignatureType element, with
                /// no wrapping array element.
                /// </summary>
                [XmlElement("SignatureType")]
                public string[] SignatureType
                {
                    get
                    {
                        return m_SignatureType;
                    }
                    set
                    {
                        m_SignatureType = value;
                    }
                }
            }

            /// <summary>
            /// Wrapper holding the optional signature-type list, one element level below Signature.
            /// </summary>
            public class SignatureSelectionItem
            {
                private SignatureList m_SignatureList;

                public SignatureSelectionItem()
                {
                    m_SignatureList = null;
                }

                public SignatureSelectionItem Clone()
                {
                    SignatureSelectionItem result = new SignatureSelectionItem();

                    if(m_SignatureList != null)
                    {
                        result.SignatureList = m_SignatureList.Clone();
                    }   
 
                    return result;
                }

                /// <summary>
                /// Null lists match only each other, and two lists defer to the list's
                /// position-by-position comparison. A null argument gives false.
                /// </summary>
                public bool Equals(SignatureSelectionItem obj)
                {
                    if(obj != null)
                    {
                        if((m_SignatureList == null && obj.SignatureList != null) ||  (m_SignatureList != null && obj.SignatureList == null))
                        {
                            return false;
                        }
                        if(m_SignatureList != null && obj.SignatureList != null)
                        {
                            if(obj.SignatureList.Equals(m_SignatureList) == false)
                            {
                                return false;
                            }
                        }
                        return true;
                    } 
                    else return false;
                }

                public SignatureList SignatureList
                {
                    get
                    {
                        return m_SignatureList;
                    }
                    set
                    {
                        m_SignatureList = value;
                    }
                }
            }
                
            /// <summary>
            /// Top edge of Separate: a Value string and an EraseAmount string, both kept as text
            /// without parsing or range checks.
            /// </summary>
            public class Top
            {
                private string m_Value;
                private string m_EraseAmount;

                public Top()
                {
                }

                /// <summary>
                /// Both fields are immutable strings, so copying the references yields an
                /// independent object.
                /// </summary>
                public Top Clone()
                {
                    Top result = new Top();
                    result.Value = m_Value;
                    result.EraseAmount = m_EraseAmount;
 
                    return result;
                }

                /// <summary>
                /// Compares Value and then EraseAmount, with null matching only null, and
                /// EraseAmount compared as text. For example, "5" and "05" are unequal even if both
                /// would read as the same number.
                /// </summary>
                public bool Equals(Top obj)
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
                        if((m_EraseAmount == null && obj.EraseAmount != null) ||  (m_EraseAmount != null && obj.EraseAmount == null))
                        {
                            return false;
                        }
                        if(m_EraseAmount != null && obj.EraseAmount != null)
                        {
                            if(obj.EraseAmount.Equals(m_EraseAmount) == false)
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
                public string EraseAmount
                {
                    get
                    {
                        return m_EraseAmount;
                    }
                    set
                    {
                        m_EraseAmount = value;
                    }
                }

            }   
        }
    }

}
