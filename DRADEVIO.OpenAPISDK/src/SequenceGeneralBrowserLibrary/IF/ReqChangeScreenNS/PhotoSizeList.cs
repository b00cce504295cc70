/*
 * Holds an ordered list of paper-size strings exposed to XML serialization as repeated PhotoSize
 * elements. Add and RemoveAt each create a new array and replace the single field with it, so an
 * array obtained earlier from the PhotoSize property does not follow later changes. Clone gives
 * the copy its own array, and Equals compares null-ness, length and each element in order. A null
 * array reports size "0" but does not equal an empty array.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PhotoSizeList
    /// </summary>
    public class PhotoSizeList
    {
		/// <summary>
		/// PhotoSize+
		/// </summary>
        private string[] m_PhotoSize;
        /// <summary>
        /// PhotoSizeListコンストラクタ
        /// </summary>
        public PhotoSizeList(){}
		/// <summary>
		/// フォト専用ペーパーの報告書用紙サイズリストの複製処理
		/// </summary>
		/// <returns>フォト専用ペーパーの報告書用紙サイズリスト</returns>
        public PhotoSizeList Clone()
        {
		    // A null source array is left null in the copy, and Equals still treats the two lists
		    // as equal.
		    PhotoSizeList ret = new PhotoSizeList();
            if (this.m_PhotoSize != null)
            {
                // A new array of the same length is created, so later Add or RemoveAt calls on
                // either list do not affect the other.
                ret.PhotoSize = new string[m_PhotoSize.Length];
                for (int bufCnt = 0; bufCnt < m_PhotoSize.Length; bufCnt++)
                {
                    ret.PhotoSize[bufCnt] = this.m_PhotoSize[bufCnt];
                }
			} 
            return ret;
        }
		/// <summary>
		/// フォト専用ペーパーの報告書用紙サイズリストの比較処理
		/// </summary>
		/// <param name="obj">比較先フォト専用ペーパーの報告書用紙サイズリスト</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PhotoSizeList obj)
		{
			// A null argument gives false. This overload is used only when the argument is typed
			// as PhotoSizeList; calls through object compare references.
			if (obj != null)
			{
				if (obj != null)
				{
					if ((this.m_PhotoSize == null && obj.PhotoSize != null) ||
						(this.m_PhotoSize != null && obj.PhotoSize == null))
					{
						return false;
					}
					if (this.m_PhotoSize != null && obj.PhotoSize != null)
					{
                        // Different lengths give false immediately; equal lengths let one counter
                        // index both arrays.
                        if(this.m_PhotoSize.Length != obj.PhotoSize.Length)
                        {
			                return false;
                        }
                        for(int bufcnt = 0;bufcnt < this.m_PhotoSize.Length;bufcnt++)
                        {
		                    if ((this.m_PhotoSize[bufcnt] == null && obj.PhotoSize[bufcnt] != null) ||
			                    (this.m_PhotoSize[bufcnt] != null && obj.PhotoSize[bufcnt] == null))
		                    {
			                    return false;
		                    }
		                    if (this.m_PhotoSize[bufcnt] != null && obj.PhotoSize[bufcnt] != null)
		                    {
			                    // Sizes are compared as exact strings, so "A4" and "a4" differ;
			                    // two nulls at the same index count as equal.
			                    if (!obj.PhotoSize[bufcnt].Equals(this.m_PhotoSize[bufcnt]))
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
            // An empty list first gets a zero-length array, so the first size added gets index 0.
            if (m_PhotoSize == null)
            {
                m_PhotoSize = new string[0];
            }
            // Each Add allocates one extra slot and copies all existing entries, so adding n sizes
            // copies O(n²) items overall. A null target is stored unchanged.
            string[] buf = new string[m_PhotoSize.Length + 1];
            for (int i = 0; i < m_PhotoSize.Length; i++)
            {
                if (m_PhotoSize[i] != null)
                {
                    buf[i] = m_PhotoSize[i];
                }
            }
            buf[m_PhotoSize.Length] = target;
            m_PhotoSize = buf;
            // The returned index is the previous length: adding to a list of three sizes returns
            // 3.
            return m_PhotoSize.Length - 1;
        }
        /// <summary>
        /// 要素を削除
        /// </summary>
        /// <param name="target">削除対象</param>
        /// <returns> なし </returns>
        public void RemoveAt(int target)
        {
            if (this.m_PhotoSize == null)
            { 
                return; 
            }
            // A null array or an out-of-range index leaves the list as it is, with no exception.
            if (target < 0 || target >= this.m_PhotoSize.Length)
            {
                return;
            }
            // useIndex counts every kept slot, including null ones, so later entries move down one
            // place: removing index 0 from [a, b] gives [b].
            int useIndex = 0;
            string[] buf = new string[this.m_PhotoSize.Length - 1];
            for (int i = 0; i < this.m_PhotoSize.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_PhotoSize[i] != null)
                {
                    if (useIndex < buf.Length)
                    {
                        buf[useIndex] = this.m_PhotoSize[i];
                    }
                }
                useIndex++;
            }
            // Removing the only entry leaves an empty array rather than null, so Equals with a
            // never-filled list returns false.
            m_PhotoSize = buf;
        }
        /// <summary>
        /// 配列数（プロパティ）
        /// </summary>
        public string ArraySize
        {
            // Assigned values are thrown away, so ArraySize always reflects the array itself,
            // including after XML deserialization.
            set { }
            get
            {
                if (this.m_PhotoSize == null)
                {
                    return "0";
                }
                // The count comes back as text, e.g. "5" for five sizes.
                return this.m_PhotoSize.Length.ToString();
            }
        }
        /// <summary>
        /// フォト専用ペーパーの報告書用紙サイズリスト(プロパティ)
        /// </summary>
        [System.Xml.Serialization.XmlElement("PhotoSize")]
        public string[] PhotoSize
        {
            // The caller's array is kept by reference, so edits made to it afterwards appear in
            // this list. The XmlElement attribute makes XmlSerializer write each size as its own
            // PhotoSize element without a wrapping element.
            set { this.m_PhotoSize = value; }
            get { return m_PhotoSize; }
        }
    }
}
