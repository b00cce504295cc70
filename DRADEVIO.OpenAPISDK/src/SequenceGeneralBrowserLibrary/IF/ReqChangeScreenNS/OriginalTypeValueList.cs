/*
 * Holds an ordered list of strings exposed to XML serialization as repeated OriginalType elements.
 * Add and RemoveAt never resize in place: each builds a new array and swaps it into the one field,
 * so a reference taken earlier from the OriginalType property stops following the list. Clone
 * gives the copy its own array, and Equals compares null-ness, length and then each element in
 * order. A list whose array is null reports size "0" and is treated as different from one holding
 * an empty array.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeValueList
    /// </summary>
    public class OriginalTypeValueList
    {
		/// <summary>
		/// OriginalType+
		/// </summary>
        private string[] m_OriginalType;
        /// <summary>
        /// OriginalTypeValueListコンストラクタ
        /// </summary>
        public OriginalTypeValueList(){}
		/// <summary>
		/// オリジナルの種類情報のリストの複製処理
		/// </summary>
		/// <returns>オリジナルの種類情報のリスト</returns>
        public OriginalTypeValueList Clone()
        {
		    // When the source array is null the copy keeps a null array too, so Equals still finds
		    // the two lists equal.
		    OriginalTypeValueList ret = new OriginalTypeValueList();
            if (this.m_OriginalType != null)
            {
                // A separate array of the same length is built, so Add or RemoveAt on either list
                // leaves the other alone; the element strings are shared, and strings cannot be
                // changed in place.
                ret.OriginalType = new string[m_OriginalType.Length];
                for (int bufCnt = 0; bufCnt < m_OriginalType.Length; bufCnt++)
                {
                    ret.OriginalType[bufCnt] = this.m_OriginalType[bufCnt];
                }
			} 
            return ret;
        }
		/// <summary>
		/// オリジナルの種類情報のリストの比較処理
		/// </summary>
		/// <param name="obj">比較先オリジナルの種類情報のリスト</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(OriginalTypeValueList obj)
		{
			// A null argument gives false. This overloads object.Equals rather than overriding it,
			// so a call through an object-typed variable compares references instead.
			if (obj != null)
			{
				if (obj != null)
				{
					// A null array and an empty array differ here, so a list emptied by RemoveAt
					// does not equal a newly constructed one.
					if ((this.m_OriginalType == null && obj.OriginalType != null) ||
						(this.m_OriginalType != null && obj.OriginalType == null))
					{
						return false;
					}
					if (this.m_OriginalType != null && obj.OriginalType != null)
					{
                        // Lengths are checked before the loop, so the loop can index both arrays
                        // by the same counter.
                        if(this.m_OriginalType.Length != obj.OriginalType.Length)
                        {
			                return false;
                        }
                        for(int bufcnt = 0;bufcnt < this.m_OriginalType.Length;bufcnt++)
                        {
		                    if ((this.m_OriginalType[bufcnt] == null && obj.OriginalType[bufcnt] != null) ||
			                    (this.m_OriginalType[bufcnt] != null && obj.OriginalType[bufcnt] == null))
		                    {
			                    return false;
		                    }
		                    if (this.m_OriginalType[bufcnt] != null && obj.OriginalType[bufcnt] != null)
		                    {
			                    // Elements are compared as exact, case-sensitive strings ("A4"
			                    // differs from "a4"); two nulls at the same index count as a
			                    // match.
			                    if (!obj.OriginalType[bufcnt].Equals(this.m_OriginalType[bufcnt]))
			                    {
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
			return false;
		}
        /// <summary>
        /// 要素を追加
        /// </summary>
        /// <param name="target">追加要素</param>
        /// <returns>追加インデックス</returns>
        public int Add(string target)
        {
            // A list that has never held an array starts from an empty one, so the first Add
            // returns 0.
            if (m_OriginalType == null)
            {
                m_OriginalType = new string[0];
            }
            // Every call allocates an array one slot longer and copies the old items across, so n
            // calls copy O(n²) items in total. A null target is appended as is.
            string[] buf = new string[m_OriginalType.Length + 1];
            for (int i = 0; i < m_OriginalType.Length; i++)
            {
                if (m_OriginalType[i] != null)
                {
                    buf[i] = m_OriginalType[i];
                }
            }
            buf[m_OriginalType.Length] = target;
            m_OriginalType = buf;
            // The result is the old length: with two items Add returns 2 and the list then holds
            // three.
            return m_OriginalType.Length - 1;
        }
        /// <summary>
        /// 要素を削除
        /// </summary>
        /// <param name="target">削除対象</param>
        /// <returns> なし </returns>
        public void RemoveAt(int target)
        {
            if (this.m_OriginalType == null)
            { 
                return; 
            }
            // A null array or an index outside 0..Length-1 is ignored, with no exception and no
            // change.
            if (target < 0 || target >= this.m_OriginalType.Length)
            {
                return;
            }
            // useIndex advances for every kept slot, null or not, so the survivors keep their
            // relative order: removing index 1 from [a, b, c] gives [a, c].
            int useIndex = 0;
            string[] buf = new string[this.m_OriginalType.Length - 1];
            for (int i = 0; i < this.m_OriginalType.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_OriginalType[i] != null)
                {
                    if (useIndex < buf.Length)
                    {
                        buf[useIndex] = this.m_OriginalType[i];
                    }
                }
                useIndex++;
            }
            // Removing the only item leaves an empty array rather than null, so ArraySize reads
            // "0" but Equals against a never-filled list gives false.
            m_OriginalType = buf;
        }
        /// <summary>
        /// 配列数（プロパティ）
        /// </summary>
        public string ArraySize
        {
            // The setter discards its value, so assigning ArraySize, for example during XML
            // deserialization, does not change the list.
            set { }
            get
            {
                if (this.m_OriginalType == null)
                {
                    return "0";
                }
                // The count is returned as text, e.g. "3" for three items.
                return this.m_OriginalType.Length.ToString();
            }
        }
        /// <summary>
        /// オリジナルの種類情報のリスト(プロパティ)
        /// </summary>
        [System.Xml.Serialization.XmlElement("OriginalType")]
        public string[] OriginalType
        {
            // The caller's array is stored by reference, not copied, so later writes to it appear
            // in this list. The XmlElement attribute makes XmlSerializer write each item as its
            // own OriginalType element without a wrapping element.
            set { this.m_OriginalType = value; }
            get { return m_OriginalType; }
        }
    }
}
