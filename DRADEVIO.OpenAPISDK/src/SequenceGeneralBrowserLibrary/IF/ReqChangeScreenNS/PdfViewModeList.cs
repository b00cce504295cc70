/*
 * Holds an ordered list of strings exposed to XML serialization as repeated PdfViewMode elements,
 * and is used by PdfViewModeSelectionItem. Add and RemoveAt each build a new array and replace the
 * single field with it, so an array reference taken earlier from PdfViewMode does not see later
 * changes. Clone gives the copy a separate array, and Equals compares null-ness, length and every
 * element in order. A null array reports size "0" but is unequal to an empty array.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PdfViewModeList
    /// </summary>
    public class PdfViewModeList
    {
		/// <summary>
		/// PdfViewMode+
		/// </summary>
        private string[] m_PdfViewMode;
        /// <summary>
        /// PdfViewModeListコンストラクタ
        /// </summary>
        public PdfViewModeList(){}
		/// <summary>
		/// 表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリストの複製処理
		/// </summary>
		/// <returns>表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリスト</returns>
        public PdfViewModeList Clone()
        {
		    // If the source array is null, the copy also keeps a null array, and the two still
		    // compare equal.
		    PdfViewModeList ret = new PdfViewModeList();
            if (this.m_PdfViewMode != null)
            {
                // The copy receives a new array of the same length, so Add or RemoveAt on one list
                // never changes the other; PdfViewModeSelectionItem.Clone relies on this to
                // produce an independent copy.
                ret.PdfViewMode = new string[m_PdfViewMode.Length];
                for (int bufCnt = 0; bufCnt < m_PdfViewMode.Length; bufCnt++)
                {
                    ret.PdfViewMode[bufCnt] = this.m_PdfViewMode[bufCnt];
                }
			} 
            return ret;
        }
		/// <summary>
		/// 表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリストの比較処理
		/// </summary>
		/// <param name="obj">比較先表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリスト</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PdfViewModeList obj)
		{
			// A null argument gives false. This overload is reached only through a
			// PdfViewModeList-typed argument, as PdfViewModeSelectionItem.Equals calls it; an
			// object-typed call uses reference equality instead.
			if (obj != null)
			{
				if (obj != null)
				{
					if ((this.m_PdfViewMode == null && obj.PdfViewMode != null) ||
						(this.m_PdfViewMode != null && obj.PdfViewMode == null))
					{
						return false;
					}
					if (this.m_PdfViewMode != null && obj.PdfViewMode != null)
					{
                        // A length difference ends the comparison early, e.g. ["a"] against ["a",
                        // "b"] gives false.
                        if(this.m_PdfViewMode.Length != obj.PdfViewMode.Length)
                        {
			                return false;
                        }
                        for(int bufcnt = 0;bufcnt < this.m_PdfViewMode.Length;bufcnt++)
                        {
		                    if ((this.m_PdfViewMode[bufcnt] == null && obj.PdfViewMode[bufcnt] != null) ||
			                    (this.m_PdfViewMode[bufcnt] != null && obj.PdfViewMode[bufcnt] == null))
		                    {
			                    return false;
		                    }
		                    if (this.m_PdfViewMode[bufcnt] != null && obj.PdfViewMode[bufcnt] != null)
		                    {
			                    // Each pair must match exactly and case-sensitively; two nulls at
			                    // the same index count as equal.
			                    if (!obj.PdfViewMode[bufcnt].Equals(this.m_PdfViewMode[bufcnt]))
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
            // A list that has never been filled gets a zero-length array first, so the first Add
            // returns 0.
            if (m_PdfViewMode == null)
            {
                m_PdfViewMode = new string[0];
            }
            // Each call allocates an array one longer and copies every old item, so n additions
            // cost O(n²) copies. A null target is appended unchanged.
            string[] buf = new string[m_PdfViewMode.Length + 1];
            for (int i = 0; i < m_PdfViewMode.Length; i++)
            {
                if (m_PdfViewMode[i] != null)
                {
                    buf[i] = m_PdfViewMode[i];
                }
            }
            buf[m_PdfViewMode.Length] = target;
            m_PdfViewMode = buf;
            // The new item's index is the old length: after Add on a list of one item the result
            // is 1 and the list holds two.
            return m_PdfViewMode.Length - 1;
        }
        /// <summary>
        /// 要素を削除
        /// </summary>
        /// <param name="target">削除対象</param>
        /// <returns> なし </returns>
        public void RemoveAt(int target)
        {
            if (this.m_PdfViewMode == null)
            { 
                return; 
            }
            // A null array or an index outside 0..Length-1 is ignored silently, leaving the list
            // unchanged.
            if (target < 0 || target >= this.m_PdfViewMode.Length)
            {
                return;
            }
            // useIndex moves forward for every kept slot, null or not, so the remaining items keep
            // their order: removing index 2 from [a, b, c] gives [a, b].
            int useIndex = 0;
            string[] buf = new string[this.m_PdfViewMode.Length - 1];
            for (int i = 0; i < this.m_PdfViewMode.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                if (this.m_PdfViewMode[i] != null)
                {
                    if (useIndex < buf.Length)
                    {
                        buf[useIndex] = this.m_PdfViewMode[i];
                    }
                }
                useIndex++;
            }
            // Removing the only item leaves an empty array rather than null, which makes Equals
            // against a never-filled list return false.
            m_PdfViewMode = buf;
        }
        /// <summary>
        /// 配列数（プロパティ）
        /// </summary>
        public string ArraySize
        {
            // The setter ignores its value, so deserializing or assigning ArraySize cannot change
            // the list.
            set { }
            get
            {
                if (this.m_PdfViewMode == null)
                {
                    return "0";
                }
                // The count is given as a string, e.g. "4" for four modes.
                return this.m_PdfViewMode.Length.ToString();
            }
        }
        /// <summary>
        /// 表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリスト(プロパティ)
        /// </summary>
        [System.Xml.Serialization.XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            // The array is stored by reference, not copied, so edits the caller makes to it later
            // show here. The XmlElement attribute makes XmlSerializer write each entry as its own
            // PdfViewMode element with no wrapping element.
            set { this.m_PdfViewMode = value; }
            get { return m_PdfViewMode; }
        }
    }
}
