/*
 * Holds an ordered list of strings exposed to XML serialization as repeated OutputMethod elements.
 * Every change goes through a freshly built array that replaces the single field, so an array
 * reference taken earlier from the OutputMethod property no longer tracks the list after Add or
 * RemoveAt. Clone gives the copy its own array, and Equals compares null-ness, length and each
 * element in order. A null array reports size "0" and does not equal an empty array.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OutputMethodList
    /// </summary>
    public class OutputMethodList
    {
		/// <summary>
		/// OutputMethod+
		/// </summary>
        private string[] m_OutputMethod;
        /// <summary>
        /// OutputMethodListコンストラクタ
        /// </summary>
        public OutputMethodList(){}
		/// <summary>
		/// サポートしているアウトプット方法リストの複製処理
		/// </summary>
		/// <returns>サポートしているアウトプット方法リスト</returns>
        public OutputMethodList Clone()
        {
		    // A null source array stays null in the copy, and Equals then still finds the two
		    // lists equal.
		    OutputMethodList ret = new OutputMethodList();
            if (this.m_OutputMethod != null)
            {
                // The copy gets its own array of the same length, so later Add or RemoveAt calls
                // on one list do not reach the other.
                ret.OutputMethod = new string[m_OutputMethod.Length];
                for (int bufCnt = 0; bufCnt < m_OutputMethod.Length; bufCnt++)
                {
                    ret.OutputMethod[bufCnt] = this.m_OutputMethod[bufCnt];
                }
			} 
            return ret;
        }
		/// <summary>
		/// サポートしているアウトプット方法リストの比較処理
		/// </summary>
		/// <param name="obj">比較先サポートしているアウトプット方法リスト</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(OutputMethodList obj)
		{
			// A null argument gives false. Because this is an overload and not an override of
			// object.Equals, a call through an object-typed reference compares references instead.
			if (obj != null)
			{
				if (obj != null)
				{
					if ((this.m_OutputMethod == null && obj.OutputMethod != null) ||
						(this.m_OutputMethod != null && obj.OutputMethod == null))
					{
						return false;
					}
					if (this.m_OutputMethod != null && obj.OutputMethod != null)
					{
                        // Arrays of different length are unequal straight away; equal lengths let
                        // the loop read both arrays with one counter.
                        if(this.m_OutputMethod.Length != obj.OutputMethod.Length)
                        {
			                return false;
                        }
                        for(int bufcnt = 0;bufcnt < this.m_OutputMethod.Length;bufcnt++)
                        {
		                    if ((this.m_OutputMethod[bufcnt] == null && obj.OutputMethod[bufcnt] != null) ||
			                    (this.m_OutputMethod[bufcnt] != null && obj.OutputMethod[bufcnt] == null))
		                    {
			                    return false;
		                    }
		                    if (this.m_OutputMethod[bufcnt] != null && obj.OutputMethod[bufcnt] != null)
		                    {
			                    // The comparison is exact and case-sensitive, and two nulls at the
			                    // same index count as equal, so [null, "x"] equals [null, "x"].
			                    if (!obj.OutputMethod[bufcnt].Equals(this.m_OutputMethod[bufcnt]))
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
            // The first Add on an empty list creates a zero-length array, so it returns index 0.
            if (m_OutputMethod == null)
            {
                m_OutputMethod = new string[0];
            }
            // The array grows by exactly one slot on each call and all old items are copied, so
            // adding n items copies O(n²) elements overall. The target is stored even if it is
            // null.
            string[] buf = new string[m_OutputMethod.Length + 1];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (m_OutputMethod[i] != null)
                {
                    buf[i] = m_OutputMethod[i];
                }
            }
            buf[m_OutputMethod.Length] = target;
            m_OutputMethod = buf;
            // The returned index equals the old length: a list of four items returns 4 and then
            // holds five.
            return m_OutputMethod.Length - 1;
        }
        /// <summary>
        /// 要素を削除
        /// </summary>
        /// <param name="target">削除対象</param>
        /// <returns> なし </returns>
        public void RemoveAt(int target)
        {
            if (this.m_OutputMethod == null)
            { 
                return; 
            }
            // Negative indexes, indexes equal to or past the length, and a null array all leave
            // the list unchanged without an exception.
            if (target < 0 || target >= this.m_OutputMethod.Length)
            {
                return;
            }
            // useIndex counts every kept slot, including null ones, so positions after the removed
            // index shift down by one: removing index 0 from [x, y, z] gives [y, z].
            int useIndex = 0;
            string[] buf = new string[this.m_OutputMethod.Length - 1];
            for (int i = 0; i < this.m_OutputMethod.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_OutputMethod[i] != null)
                {
                    if (useIndex < buf.Length)
                    {
                        buf[useIndex] = this.m_OutputMethod[i];
                    }
                }
                useIndex++;
            }
            // Removing the last item leaves a zero-length array, not null; ArraySize still reads
            // "0", but Equals against a never-filled list gives false.
            m_OutputMethod = buf;
        }
        /// <summary>
        /// 配列数（プロパティ）
        /// </summary>
        public string ArraySize
        {
            // Any value assigned is dropped, so the reported size always comes from the array,
            // including after XML deserialization.
            set { }
            get
            {
                if (this.m_OutputMethod == null)
                {
                    return "0";
                }
                // The length is returned as a string, e.g. "2" for two items.
                return this.m_OutputMethod.Length.ToString();
            }
        }
        /// <summary>
        /// サポートしているアウトプット方法リスト(プロパティ)
        /// </summary>
        [System.Xml.Serialization.XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            // The array is kept by reference with no copy, so changes the caller makes to it
            // afterwards show up here. The XmlElement attribute makes XmlSerializer write each
            // entry as a separate OutputMethod element with no wrapping element.
            set { this.m_OutputMethod = value; }
            get { return m_OutputMethod; }
        }
    }
}
