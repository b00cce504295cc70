/*
 * Wraps a string array as a growable list: Add and RemoveAt each build a new array one slot longer
 * or shorter, Clone copies the array, and Equals compares it entry by entry. The array stays null
 * until the first Add or until one is assigned through EncryptionLevel. ArraySize reports the
 * length as text. The XmlElement attribute makes each entry serialize as its own repeated
 * EncryptionLevel element with no wrapping element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// EncryptionLevelList
    /// </summary>
    public class EncryptionLevelList
    {
        /// <summary>
        /// Null and an empty array are different states: ArraySize shows "0" for both, but Equals
        /// treats them as unequal, and removing the last entry leaves an empty array, not null.
        /// </summary>
        private string[] m_EncryptionLevel;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EncryptionLevelList()
        {
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public EncryptionLevelList Clone()
        {
            // The copy gets its own array, so Add or RemoveAt on one list does not affect the
            // other; the strings themselves are shared.
            EncryptionLevelList obj = new EncryptionLevelList();
            if (this.m_EncryptionLevel != null)
            {
                obj.EncryptionLevel = new string[this.m_EncryptionLevel.Length];
                for ( int i= 0; i < this.m_EncryptionLevel.Length; i++)
                {
                    obj.EncryptionLevel[i] = this.m_EncryptionLevel[i];
                }
            }
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">EncryptionLevelList object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(EncryptionLevelList obj)
        {
            if (obj == null)
            { 
                return false;
            }
            // A null array never equals an empty one.
            if (this.m_EncryptionLevel == null && obj.EncryptionLevel != null || this.m_EncryptionLevel != null && obj.EncryptionLevel == null)
            {
                return false;
            }
            if (this.m_EncryptionLevel != null && obj.EncryptionLevel != null)
            {
                // Lengths are checked first so the loop can index both arrays without going out of
                // range.
                if (this.m_EncryptionLevel.Length != obj.EncryptionLevel.Length)
                {
                    return false;
                }

                for (int i = 0; i < this.m_EncryptionLevel.Length; i++)
                {
                    // Entries are compared by position, so the same values in another order are
                    // unequal; a null entry matches only a null entry.
                    if (this.m_EncryptionLevel[i] == null && obj.EncryptionLevel[i] != null || this.m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] == null)
                    {
                        return false;
                    }
                    if (this.m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] != null)
                    {
                        if (!obj.EncryptionLevel[i].Equals(this.m_EncryptionLevel[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Add an element to an array.
        /// If the array is null, Initialize.
        /// The return value is the index of the array of the added element.
        /// </summary>
        /// <param name="target">Target value to be added</param>
        /// <returns>Index of an added array</returns>
        public int Add( string target)
        {
            // Starting from an empty array lets the copy below handle the first entry the same way
            // as later ones.
            if (this.m_EncryptionLevel == null)
            {
                this.m_EncryptionLevel = new string[0];
            }
            // Each call allocates an array one longer and copies every entry, so n calls copy
            // O(n²) entries in total. Example: with ["A","B"], Add("C") builds a 3-slot array,
            // puts "C" at index 2 and returns 2.
            string[] temp = new string[this.m_EncryptionLevel.Length + 1];
            for (int i = 0; i < this.m_EncryptionLevel.Length; i++)
            {
                // Null entries are skipped, but the new slots already start as null, so nulls keep
                // their positions.
                if (this.m_EncryptionLevel[i] != null)
                {
                    temp[i] = this.m_EncryptionLevel[i];
                }
            }
            temp[this.m_EncryptionLevel.Length] = target;
            // The field now points to a new array, so an array obtained earlier from
            // EncryptionLevel no longer follows the list.
            this.m_EncryptionLevel = temp;
            return this.m_EncryptionLevel.Length - 1;
        }
        /// <summary>
        /// Remove an element at a specific position.
        /// </summary>
        /// <param name="target">Target index</param>
        public void RemoveAt( int target)
        {
            if (this.m_EncryptionLevel == null)
            {
                return;
            }
            // A negative or too large index is ignored with no error, as is a call while the array
            // is null.
            if (0 > target || target >= this.m_EncryptionLevel.Length)
            {
                return;
            }
            int index = 0;
            // Example: ["A","B","C"] with target 1 gives a 2-slot array; i=0 writes "A" to 0, i=1
            // is skipped, i=2 writes "C" to 1.
            string[] temp = new string[this.m_EncryptionLevel.Length - 1];
            for (int i = 0; i < this.m_EncryptionLevel.Length; i++)
            {
                if (target != i)
                { 
                    if (this.m_EncryptionLevel[i] != null)
                    {
                        if (index < temp.Length)
                        { 
                            temp[index] = this.m_EncryptionLevel[i];
                        }
                    }
                    // index advances for every kept entry, null or not, so later entries keep
                    // their order and nulls stay in place.
                    index++;
                }
            }
            this.m_EncryptionLevel = temp;
        }
        /// <summary>
        /// The count of the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (m_EncryptionLevel == null)
                {
                    return "0";
                }
                else
                {
                    return m_EncryptionLevel.Length.ToString();
                }
            }
            // Any assigned value is discarded; the count always comes from the array.
            set
            {
            }
        }
        /// <summary>
        /// EncryptionLevel property
        /// </summary>
        [XmlElement("EncryptionLevel")]
        public string[] EncryptionLevel
        {
            get
            {
                return m_EncryptionLevel;
            }
            // The assigned array is stored without copying, so later changes the caller makes to
            // it show up here.
            set
            {
                m_EncryptionLevel = value;
            }
        }
    }
}
