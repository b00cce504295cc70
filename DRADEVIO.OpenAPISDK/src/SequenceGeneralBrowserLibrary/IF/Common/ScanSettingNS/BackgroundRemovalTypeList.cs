/*
 * Keeps an ordered list of strings in one array, which is replaced by a new array on every change
 * and serialized as repeated Value elements. Add and RemoveAt build an array one element longer or
 * shorter and swap it in. Clone copies the array, and Equals compares two lists item by item. A
 * null array and an empty array both report a size of "0", but Equals treats them as different.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ItemLimitationNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BackgroundRemovalTypeList
    {
        private string[] m_Value;

        public BackgroundRemovalTypeList() {
        }

        /// <summary>
        /// Gives the copy its own array, so Add or RemoveAt on one list leaves the other alone. The
        /// strings themselves are shared, which is harmless because strings cannot change. A null
        /// array stays null in the copy.
        /// </summary>
        public BackgroundRemovalTypeList Clone()
        {
            BackgroundRemovalTypeList objResult = new BackgroundRemovalTypeList();
            if (this.m_Value != null)
            {
                objResult.Value = new string[this.m_Value.Length];
                for (int loopCount = 0; loopCount < this.m_Value.Length; loopCount++)
                {
                    objResult.Value[loopCount] = this.m_Value[loopCount];
                }
            }
            return objResult;
        }

        public Boolean Equals(BackgroundRemovalTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // If only one side's array is null, the lists are unequal, even when the other
                    // array is empty. If both are null, the lists fall through and compare equal.
                    if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                        return false;
                    if (this.m_Value != null && obj.Value != null)
                    {
                        if (this.m_Value.Length != obj.Value.Length)
                            return false;
                        for (int i = 0; i < this.m_Value.Length; i++)
                        {
                            if (this.m_Value[i] == null && obj.Value[i] != null || this.m_Value[i] != null && obj.Value[i] == null)
                                return false;
                            if (this.m_Value[i] != null && obj.Value[i] != null)
                            {
                                // Uses ordinal, case-sensitive string equality, and order matters:
                                // ["a","b"] and ["b","a"] differ at index 0.
                                if (!obj.Value[i].Equals(this.m_Value[i]))
                                    return false;
                            }
                        }// end of for(int i=0; i<m_Value.Length; i++)
                    }// end inner if
                }// end outer if
                else
                    return false;
                return true;
            }// end if (obj != null)
            else
                return false;
        }// end of Equals

        /// <summary>
        /// Returns the new item's index. A null array is first made empty, so the first Add returns
        /// 0, and adding to ["a","b"] returns 2. Null targets are stored as given.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_Value == null)
            {
                this.m_Value = new string[0];
            }
            string [] temp_Value = new string[this.m_Value.Length + 1];
            for (int i = 0; i < this.m_Value.Length; i++)
            {
                if (this.m_Value[i] != null)
                    temp_Value[i] = this.m_Value[i];
            }
            temp_Value[this.m_Value.Length] = target;
            this.m_Value = temp_Value;
            return this.m_Value.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if(this.m_Value == null){
                // nothing
            } else {
                if (target < 0 || target >= this.m_Value.Length) {
                    return;
                }
                int j = 0;
                string [] temp_Value = new string[this.m_Value.Length - 1];
                for (int i = 0; i < this.m_Value.Length; i++)
                {
                    if (target != i)
                    {
                        if (this.m_Value[i] != null)
                        {
                            if (j < temp_Value.Length)
                                temp_Value[j] = this.m_Value[i];
                        }
                        // j advances for every kept slot, null or not, so later items keep their
                        // order: removing index 0 from ["a",null,"c"] gives [null,"c"].
                        j++;
                    }
                }
                this.m_Value = temp_Value;
            }
        }

        /// <summary>
        /// Reports the count as text, "0" when the array is null. The setter discards whatever it
        /// is given, so the count always follows the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_Value == null){
                    return (0).ToString();
                } else
                    return m_Value.Length.ToString();
            }
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
