using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// DirectionList
    /// </summary>
    public class DirectionList
    {
        private string[] m_Direction;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DirectionList()
        {
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public DirectionList Clone()
        {
            DirectionList obj = new DirectionList();
            // A null array stays null in the copy, so the copy still compares equal to the source.
            if (this.m_Direction != null)
            {
                // A new array is made, so adding to or removing from the copy never changes the
                // source, though the strings themselves are shared.
                obj.Direction = new string[this.m_Direction.Length];
                for ( int i= 0; i < this.m_Direction.Length; i++)
                {
                    obj.Direction[i] = this.m_Direction[i];
                }
            }
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">DirectionList object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(DirectionList obj)
        {
            if (obj == null)
            { 
                return false;
            }
            if (this.m_Direction == null && obj.Direction != null || this.m_Direction != null && obj.Direction == null)
            {
                return false;
            }
            if (this.m_Direction != null && obj.Direction != null)
            {
                // Order matters: the same choices in a different order compare unequal.
                if (this.m_Direction.Length != obj.Direction.Length)
                {
                    return false;
                }

                for (int i = 0; i < this.m_Direction.Length; i++)
                {
                    // Null entries are allowed and match only other null entries at the same
                    // index.
                    if (this.m_Direction[i] == null && obj.Direction[i] != null || this.m_Direction[i] != null && obj.Direction[i] == null)
                    {
                        return false;
                    }
                    if (this.m_Direction[i] != null && obj.Direction[i] != null)
                    {
                        if (!obj.Direction[i].Equals(this.m_Direction[i]))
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
            // The first Add on a null list starts from an empty array, so the result is a
            // one-element array and the return value is 0.
            if (this.m_Direction == null)
            {
                this.m_Direction = new string[0];
            }
            // Each Add makes a new array one longer, so n Adds copy about n squared over two
            // elements; this suits short choice lists.
            string[] temp = new string[this.m_Direction.Length + 1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (this.m_Direction[i] != null)
                {
                    temp[i] = this.m_Direction[i];
                }
            }
            temp[this.m_Direction.Length] = target;
            this.m_Direction = temp;
            // Returns the new last index, for example 2 after adding to a list of two.
            return this.m_Direction.Length - 1;
        }
        /// <summary>
        /// Remove an element at a specific position.
        /// </summary>
        /// <param name="target">Target index</param>
        public void RemoveAt( int target)
        {
            if (this.m_Direction == null)
            {
                return;
            }
            // An index that is null or out of range is ignored silently, with no exception.
            if (0 > target || target >= this.m_Direction.Length)
            {
                return;
            }
            int index = 0;
            // Removing the only element leaves an empty array, not null, so ArraySize reports "0"
            // either way but Equals treats empty and null as different.
            string[] temp = new string[this.m_Direction.Length - 1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (target != i)
                { 
                    if (this.m_Direction[i] != null)
                    {
                        if (index < temp.Length)
                        { 
                            temp[index] = this.m_Direction[i];
                        }
                    }
                    // index advances even for null entries, so a null at a kept position stays
                    // null in the same slot after the shift.
                    index++;
                }
            }
            this.m_Direction = temp;
        }
        /// <summary>
        /// The count of the array.
        /// </summary>
        public string ArraySize
        {
            // The count is returned as a string, and null is reported as "0".
            get
            {
                if (m_Direction == null)
                {
                    return "0";
                }
                else
                {
                    return m_Direction.Length.ToString();
                }
            }
            // The empty setter ignores assigned values, so the count always comes from the array.
            set
            {
            }
        }
        /// <summary>
        /// Direction property
        /// </summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            get
            {
                return m_Direction;
            }
            set
            {
                m_Direction = value;
            }
        }
    }
}
