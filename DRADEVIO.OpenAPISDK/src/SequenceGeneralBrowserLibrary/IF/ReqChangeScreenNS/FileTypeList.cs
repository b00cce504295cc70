using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// FileTypeList
    /// </summary>
    public class FileTypeList
    {
        private string[] m_FileType;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FileTypeList()
        {
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public FileTypeList Clone()
        {
            FileTypeList obj = new FileTypeList();
            // A null array stays null in the copy, so the copy still equals the source.
            if (this.m_FileType != null)
            {
                // A new array lets Add and RemoveAt on the copy leave the source untouched.
                obj.FileType = new string[this.m_FileType.Length];
                for ( int i= 0; i < this.m_FileType.Length; i++)
                {
                    obj.FileType[i] = this.m_FileType[i];
                }
            }
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">FileTypeList object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(FileTypeList obj)
        {
            if (obj == null)
            { 
                return false;
            }
            if (this.m_FileType == null && obj.FileType != null || this.m_FileType != null && obj.FileType == null)
            {
                return false;
            }
            if (this.m_FileType != null && obj.FileType != null)
            {
                // A length mismatch ends the comparison early. Otherwise order matters, so the
                // same file types in another order are unequal.
                if (this.m_FileType.Length != obj.FileType.Length)
                {
                    return false;
                }

                for (int i = 0; i < this.m_FileType.Length; i++)
                {
                    // A null entry matches only a null entry at the same index.
                    if (this.m_FileType[i] == null && obj.FileType[i] != null || this.m_FileType[i] != null && obj.FileType[i] == null)
                    {
                        return false;
                    }
                    if (this.m_FileType[i] != null && obj.FileType[i] != null)
                    {
                        if (!obj.FileType[i].Equals(this.m_FileType[i]))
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
            // The first Add on a null list starts from an empty array, so the first type added
            // gets index 0.
            if (this.m_FileType == null)
            {
                this.m_FileType = new string[0];
            }
            // The array grows by exactly one per call, copying every existing entry each time.
            string[] temp = new string[this.m_FileType.Length + 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (this.m_FileType[i] != null)
                {
                    temp[i] = this.m_FileType[i];
                }
            }
            temp[this.m_FileType.Length] = target;
            this.m_FileType = temp;
            // Returns the index of the appended type, the new last slot.
            return this.m_FileType.Length - 1;
        }
        /// <summary>
        /// Remove an element at a specific position.
        /// </summary>
        /// <param name="target">Target index</param>
        public void RemoveAt( int target)
        {
            if (this.m_FileType == null)
            {
                return;
            }
            // Out-of-range indices return silently and change nothing.
            if (0 > target || target >= this.m_FileType.Length)
            {
                return;
            }
            int index = 0;
            // Removing the only type leaves an empty array rather than null, and Equals treats an
            // empty array and null as different.
            string[] temp = new string[this.m_FileType.Length - 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (target != i)
                { 
                    if (this.m_FileType[i] != null)
                    {
                        if (index < temp.Length)
                        { 
                            temp[index] = this.m_FileType[i];
                        }
                    }
                    // index advances for every kept slot, including null ones, so later entries
                    // shift down by one and keep their order.
                    index++;
                }
            }
            this.m_FileType = temp;
        }
        /// <summary>
        /// The count of the array.
        /// </summary>
        public string ArraySize
        {
            // Reports the count as a string; a null list gives "0".
            get
            {
                if (m_FileType == null)
                {
                    return "0";
                }
                else
                {
                    return m_FileType.Length.ToString();
                }
            }
            // Assigned values are ignored, so the count always follows the array.
            set
            {
            }
        }
        /// <summary>
        /// FileType property
        /// </summary>
        [XmlElement("FileType")]
        public string[] FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                m_FileType = value;
            }
        }
    }
}
