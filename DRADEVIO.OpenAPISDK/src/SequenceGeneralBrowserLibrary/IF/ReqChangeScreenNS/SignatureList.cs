/*
 * Keeps an ordered list of signature-type strings in an array that is swapped for a new one on
 * every change. Add appends by building an array one slot longer, and RemoveAt drops an index by
 * building an array one slot shorter. Both replace the field, so an array returned earlier by the
 * SignatureType getter is not updated. Clone duplicates the array, Equals compares it slot by
 * slot, and ArraySize gives the length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SignatureList of SignatureType
    /// </summary>
    public class SignatureList
    {

        #region Member Variable

        /// <summary>
        /// Null until the first Add or an assignment. Clone keeps null as null, and Equals treats
        /// null and an empty array as different.
        /// </summary>
        private string[] m_SignatureType;	//SignatureType

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SignatureList() { }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SignatureList Clone()
        {
            SignatureList tmp = new SignatureList();
            if (this.m_SignatureType != null)
            {
                // The copy owns a fresh array, so Add or RemoveAt on either list leaves the other
                // as it was. The immutable strings themselves are shared.
                tmp.SignatureType = new string[this.m_SignatureType.Length];
                for (int i = 0; i < m_SignatureType.Length; i++)
                {
                    tmp.SignatureType[i] = m_SignatureType[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SignatureList</param>
        /// <returns>m_SignatureType == obj.SignatureType : true</returns>
        public bool Equals(SignatureList obj)
        {
            // False for a null argument. Otherwise the lists are equal when both arrays are null,
            // or when their lengths match and each pair of slots is null on both sides or holds
            // ordinally equal strings. Order matters: ["x", "y"] equals ["x", "y"] but not ["y",
            // "x"].
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_SignatureType == null && obj.SignatureType != null || this.m_SignatureType != null && obj.SignatureType == null)
                    {
                        return false;
                    }
                    if (this.m_SignatureType != null && obj.SignatureType != null)
                    {
                        if (this.m_SignatureType.Length != obj.SignatureType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_SignatureType.Length; i++)
                        {
                            if (this.m_SignatureType[i] == null && obj.SignatureType[i] != null || this.m_SignatureType[i] != null && obj.SignatureType[i] == null)
                            {
                                return false;
                            }
                            if (this.m_SignatureType[i] != null && obj.SignatureType[i] != null)
                            {
                                if (!obj.SignatureType[i].Equals(this.m_SignatureType[i])) return false;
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
        /// Set a value to SignatureType
        /// </summary>
        /// <param name="target">a value to set</param>
        public int Add(string target)
        {
            //create new if the array is null
            if (this.m_SignatureType == null) { this.m_SignatureType = new string[0]; }
            //copy existing elements
            String[] tmpValues = new String[this.m_SignatureType.Length + 1];
            for (int i = 0; i < m_SignatureType.Length; i++)
            {
                if (this.m_SignatureType[i] != null)
                {
                    tmpValues[i] = this.m_SignatureType[i];
                }
            }
            tmpValues[m_SignatureType.Length] = target;
            this.m_SignatureType = tmpValues;
            // Returns the new entry's index. On a null array the first Add creates an empty one
            // and returns 0, and after three entries the next Add returns 3.
            return this.m_SignatureType.Length - 1;
        }

        /// <summary>
        /// Delete the element of specified number
        /// </summary>
        /// <param name="target">number</param>
        public void RemoveAt(int target)
        {
            //early return when null
            if (this.m_SignatureType == null) { return; }
            //early return when out of array size
            if (target < 0 || target >= this.m_SignatureType.Length) { return; }
            //copy existing elements
            int tmpIterate = 0;
            // Removing the last remaining entry leaves a zero-length array, so ArraySize then
            // reports "0" while the field is not null.
            String[] tmpValues = new String[this.m_SignatureType.Length - 1];
            for (int i = 0; i < this.m_SignatureType.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_SignatureType[i] != null)
                    {
                        if (tmpIterate < tmpValues.Length) { tmpValues[tmpIterate] = this.m_SignatureType[i]; }
                    }
                    // Advances for every slot except target, nulls included, so nulls keep their
                    // place. Removing index 2 from ["a", null, "c", "d"] writes "a" at 0, leaves 1
                    // null, skips "c" and writes "d" at 2, giving ["a", null, "d"].
                    tmpIterate++;
                }
            }
            this.m_SignatureType = tmpValues;
        }

        /// <summary>
        /// Number of elements of SignatureType
        /// </summary>
        public string ArraySize
        {
            get
            {
                //return 0 if null
                if (this.m_SignatureType == null) { return "0"; }

                // The length in decimal text, for example "3" for three entries.
                return this.m_SignatureType.Length.ToString();
            }
            // Ignores the value, so reading an ArraySize element back cannot change the list.
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// SignatureType
        /// </summary>
        [XmlElement("SignatureType")]
        public string[] SignatureType
        {
            // XmlElement makes XmlSerializer emit one SignatureType element per entry with no
            // wrapping element. The setter stores the caller's array itself.
            set { m_SignatureType = value; }
            get { return m_SignatureType; }
        }

        #endregion Public Method

    }
}
