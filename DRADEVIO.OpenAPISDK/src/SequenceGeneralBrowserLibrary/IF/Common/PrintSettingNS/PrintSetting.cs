/*
 * Defines Assortment, which pairs Value and Protect strings with an optional
 * AssortmentSelectionItem, and AssortmentModeList, a growable string array with Add and RemoveAt.
 * Both follow the copy-and-compare pattern: Clone copies the strings and clones the child or the
 * array, and Equals compares field by field. AssortmentModeList builds a new array on every Add or
 * RemoveAt instead of resizing in place. Arrays read from the AssortmentMode getter before a
 * change therefore keep holding the old contents. The XmlElement attribute controls how
 * XmlSerializer writes that array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Value and Protect are plain strings. The selection item is optional, and its copying and
    /// comparison belong to AssortmentSelectionItem's own Clone and Equals.
    /// </summary>
    public class Assortment
    {
        #region Private members
        private string m_Value;
        private string m_Protect;
        private AssortmentSelectionItem m_AssortmentSelectionItem;
        #endregion

        #region Constructor
        public Assortment()
        {
            m_AssortmentSelectionItem = null;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public Assortment Clone()
        {
            // Strings are carried over by reference, and the selection item is cloned only when
            // present.
            Assortment obj = new Assortment();
            obj.Value = m_Value;
            obj.Protect = m_Protect;
            if (m_AssortmentSelectionItem != null)
            {
                obj.AssortmentSelectionItem = m_AssortmentSelectionItem.Clone();
            }
            return obj;
        }


        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(Assortment obj)
        {
            // Compares Value, Protect and then AssortmentSelectionItem, returning false on the
            // first one-sided null or differing value. A null argument is unequal.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_AssortmentSelectionItem == null && obj.AssortmentSelectionItem != null) || (m_AssortmentSelectionItem != null && obj.AssortmentSelectionItem == null))
                {
                    return false;
                }
                if (m_AssortmentSelectionItem != null && obj.AssortmentSelectionItem != null)
                {
                    if (!obj.AssortmentSelectionItem.Equals(m_AssortmentSelectionItem))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        public string Protect
        {
            set
            {
                m_Protect = value;
            }
            get
            {
                return m_Protect;
            }
        }

        public AssortmentSelectionItem AssortmentSelectionItem
        {
            set
            {
                m_AssortmentSelectionItem = value;
            }
            get
            {
                return m_AssortmentSelectionItem;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the modes in a plain array that starts null rather than empty. ArraySize reports "0"
    /// in that state.
    /// </summary>
    public class AssortmentModeList
    {
        #region Private members
        private string[] m_AssortmentMode;
        #endregion

        #region Constructor
        public AssortmentModeList()
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This method copy the properties of instance of this class.
        /// </summary>
        /// <returns>Clone class</returns>
        public AssortmentModeList Clone()
        {
            // Allocates a new array of the same length and copies each element, so a later Add or
            // RemoveAt on either list leaves the other unchanged. The string elements themselves
            // are shared by reference.
            AssortmentModeList obj = new AssortmentModeList();
            if (m_AssortmentMode != null)
            {
                obj.AssortmentMode = new string[m_AssortmentMode.Length];
                for (int inCount = 0; inCount < m_AssortmentMode.Length; inCount++) {
                    obj.AssortmentMode[inCount] = m_AssortmentMode[inCount];
                }
            }
            return obj;
        }

        /// <summary>
        /// This method compares the properties of instance of this class.
        /// </summary>
        /// <returns>the result of comparison</returns>
        public bool Equals(AssortmentModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are treated as different, so null against
                    // new string[0] returns false here.
                    if (m_AssortmentMode == null && obj.AssortmentMode != null || m_AssortmentMode != null && obj.AssortmentMode == null) {
                        return false;
                    }
                    if (m_AssortmentMode != null && obj.AssortmentMode != null) {
                        // Elements are matched index by index, so the same modes in a different
                        // order compare unequal. For example, ["A","B"] against ["B","A"] fails at
                        // index 0.
                        if (m_AssortmentMode.Length != obj.AssortmentMode.Length) {
                            return false;
                        }
                        for (int inCount = 0; inCount < m_AssortmentMode.Length; inCount++) {
                            if (m_AssortmentMode[inCount] == null && obj.AssortmentMode[inCount] != null || m_AssortmentMode[inCount] != null && obj.AssortmentMode[inCount] == null) {
                                return false;
                            }
                            if (m_AssortmentMode[inCount] != null && obj.AssortmentMode[inCount] != null) {
                                if (!obj.AssortmentMode[inCount].Equals(m_AssortmentMode[inCount])) {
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Method to add assortmentMode.
        /// </summary>
        /// <returns>The number of assortmentModes</returns>
        /// <param name="target">assortmentMode to add</param>
        public int Add(string target) {
            // Creates an empty array on first use, so the copy loop below has something to read.
            if (m_AssortmentMode == null) {
                m_AssortmentMode = new string[0];
            }
            // Each call allocates an array one element longer and copies the old elements into it.
            // Adding n items one at a time therefore costs on the order of n squared element
            // copies.
            string[] addAssortmentMode = new string[m_AssortmentMode.Length + 1];
            for (int inCount = 0; inCount < m_AssortmentMode.Length; inCount++) {
                if (m_AssortmentMode[inCount] != null) {
                    addAssortmentMode[inCount] = m_AssortmentMode[inCount];
                }
            }
            // Appends at the end and stores null targets as well. The return value is the index of
            // the new entry: 0 after the first Add, 2 after the third.
            addAssortmentMode[m_AssortmentMode.Length] = target;
            m_AssortmentMode = addAssortmentMode;

            return m_AssortmentMode.Length - 1;
        }

        /// <summary>
        /// Method to delete the assortmentMode.
        /// </summary>
        /// <param name="target">Index of the array</param>
        public void RemoveAt(int target) {
            if (m_AssortmentMode == null) {
                return;
            }
            // A negative or too-large index returns without throwing and leaves the array
            // unchanged.
            if (target < 0 || target >= m_AssortmentMode.Length) {
                return;
            }
            else {
                // inNewNumber is the write position in the shorter array. It advances for every
                // kept slot, even a null one, so kept elements keep their relative order and null
                // slots stay null in place. For example, removing index 1 from [a,b,c] puts a at 0
                // and c at 1.
                int inNewNumber = 0;
                string[] removeAssortmentMode = new string[m_AssortmentMode.Length - 1];
                for (int inCount = 0; inCount < m_AssortmentMode.Length; inCount++) {
                    if (target != inCount) {
                        if (m_AssortmentMode[inCount] != null) {
                            if (inNewNumber < removeAssortmentMode.Length) {
                                removeAssortmentMode[inNewNumber] = m_AssortmentMode[inCount];
                            }
                        }
                        inNewNumber++;
                    }
                }
                // Removing the only element leaves an empty array rather than null. ArraySize then
                // reports "0", and Equals treats the list as different from a freshly constructed
                // one.
                m_AssortmentMode = removeAssortmentMode;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Always derived from the current array length as a decimal string, and assigned values
        /// are discarded. XmlSerializer writes only public read/write properties, so the setter
        /// lets ArraySize appear in serialized output.
        /// </summary>
        public string ArraySize {
            set { return; }
            get {
                if (m_AssortmentMode == null) {
                    return "0";
                }
                else return m_AssortmentMode.Length.ToString();
            }
        }

        /// <summary>
        /// With no XmlArray wrapper, XmlSerializer writes each element as its own AssortmentMode
        /// element directly inside the parent. The setter stores the caller's array itself, so
        /// later changes to that array show through this list.
        /// </summary>
        [XmlElement("AssortmentMode")]
        public string[] AssortmentMode
        {
            set
            {
                m_AssortmentMode = value;
            }
            get
            {
                return m_AssortmentMode;
            }
        }
        #endregion
    }
}
