/*
 * Keeps an ordered list of language-selection strings in a plain array that is replaced on every
 * change rather than resized in place. Add and RemoveAt each build a new array that is one slot
 * longer or shorter, copy the kept entries across and swap it in. An array obtained earlier from
 * the LanguageSelection getter therefore keeps its old contents. Clone gives the copy an array of
 * its own, Equals compares slot by slot, and ArraySize reports the current count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SearchablePDFList of SearchablePDFSelectionItem
    /// </summary>
    public class SearchablePDFList
    {

        #region Member Variable

        /// <summary>
        /// Stays null until the first Add or a setter call. ArraySize and RemoveAt treat null like
        /// an empty list, but Equals does not: a null array never equals a zero-length one.
        /// </summary>
        private string[] m_LanguageSelection;	//LanguageSelection

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchablePDFList() { }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SearchablePDFList Clone()
        {
            SearchablePDFList tmp = new SearchablePDFList();
            if (this.m_LanguageSelection != null)
            {
                // The copy gets its own array of the same length, so a later Add or RemoveAt on
                // either object leaves the other untouched. The string elements are shared, which
                // needs no copying because strings are immutable. A null source array stays null
                // in the copy.
                tmp.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int i = 0; i < m_LanguageSelection.Length; i++)
                {
                    tmp.LanguageSelection[i] = m_LanguageSelection[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SearchablePDFList</param>
        /// <returns>m_LanguageSelection == obj.LanguageSelection : true</returns>
        public bool Equals(SearchablePDFList obj)
        {
            // False for a null argument. Otherwise the arrays match when both are null, or when
            // they have the same length and each slot is null on both sides or holds strings equal
            // by ordinal, case-sensitive comparison. Example: ["en", null] equals ["en", null] but
            // not ["en"] or ["EN", null].
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_LanguageSelection == null && obj.LanguageSelection != null || this.m_LanguageSelection != null && obj.LanguageSelection == null)
                    {
                        return false;
                    }
                    if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
                    {
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_LanguageSelection.Length; i++)
                        {
                            if (this.m_LanguageSelection[i] == null && obj.LanguageSelection[i] != null || this.m_LanguageSelection[i] != null && obj.LanguageSelection[i] == null)
                            {
                                return false;
                            }
                            if (this.m_LanguageSelection[i] != null && obj.LanguageSelection[i] != null)
                            {
                                if (!obj.LanguageSelection[i].Equals(this.m_LanguageSelection[i])) return false;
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
            else return false;
        }

        /// <summary>
        /// Set a value to LanguageSelection
        /// </summary>
        /// <param name="target">a value to set</param>
        public int Add(string target)
        {
            //create new if the array is null
            if (this.m_LanguageSelection == null) { this.m_LanguageSelection = new string[0]; }
            //copy existing elements
            String[] tmpValues = new String[this.m_LanguageSelection.Length + 1];
            // Null slots are not copied, but the new array already holds null there, so every
            // entry keeps its index.
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                if (this.m_LanguageSelection[i] != null)
                {
                    tmpValues[i] = this.m_LanguageSelection[i];
                }
            }
            tmpValues[m_LanguageSelection.Length] = target;
            this.m_LanguageSelection = tmpValues;
            // Returns the index of the appended value. On a null array the first Add returns 0,
            // and on ["a", "b"] Add("c") gives ["a", "b", "c"] and returns 2.
            return this.m_LanguageSelection.Length - 1;
        }

        /// <summary>
        /// Delete the element of specified number
        /// </summary>
        /// <param name="target">number</param>
        public void RemoveAt(int target)
        {
            //early return when null
            if (this.m_LanguageSelection == null) { return; }
            //early return when out of array size
            if (target < 0 || target >= this.m_LanguageSelection.Length) { return; }
            //copy existing elements
            int tmpIterate = 0;
            // Reached only for a valid index, so the old length is at least 1. Removing the only
            // element leaves an empty array rather than null.
            String[] tmpValues = new String[this.m_LanguageSelection.Length - 1];
            for (int i = 0; i < this.m_LanguageSelection.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_LanguageSelection[i] != null)
                    {
                        if (tmpIterate < tmpValues.Length) { tmpValues[tmpIterate] = this.m_LanguageSelection[i]; }
                    }
                    // tmpIterate counts every kept slot, null ones included, so each later element
                    // moves down by exactly one. Removing index 1 from ["a", "b", "c"] writes "a"
                    // at 0, skips "b" and writes "c" at 1, giving ["a", "c"].
                    tmpIterate++;
                }
            }
            this.m_LanguageSelection = tmpValues;
        }

        /// <summary>
        /// Number of elements of LanguageSelection
        /// </summary>
        public string ArraySize
        {
            get
            {
                //return 0 if null
                if (this.m_LanguageSelection == null) { return "0"; }

                return this.m_LanguageSelection.Length.ToString();
            }
            // Assigned values are discarded, so the count always follows the array, also when an
            // XmlSerializer reads an ArraySize element back.
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// LanguageSelection
        /// </summary>
        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            // With XmlElement on the array, XmlSerializer writes each entry as a repeated
            // LanguageSelection element with no wrapping element. The setter keeps the caller's
            // array itself, not a copy.
            set { m_LanguageSelection = value; }
            get { return m_LanguageSelection; }
        }

        #endregion Public Method

    }
}
