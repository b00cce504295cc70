/*
 * Wraps a single, optional PdfViewModeList. Clone copies the list through PdfViewModeList.Clone,
 * which builds a new array, so the copy and the source can be changed separately. Equals delegates
 * to PdfViewModeList.Equals, which compares the list's elements in order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PdfViewModeSelectionItem
    /// </summary>
    public class PdfViewModeSelectionItem
    {
		/// <summary>
		/// PdfViewModeList
		/// </summary>
		private PdfViewModeList m_PdfViewModeList;
        /// <summary>
        /// PdfViewModeSelectionItemコンストラクタ
        /// </summary>
        public PdfViewModeSelectionItem()
		{
			// The list starts out absent; Clone and Equals treat null as "no list".
			m_PdfViewModeList = null;
		}
		/// <summary>
		/// 表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリストの複製処理
		/// </summary>
		/// <returns>表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリスト</returns>
        public PdfViewModeSelectionItem Clone()
        {
		    PdfViewModeSelectionItem ret = new PdfViewModeSelectionItem();
			if (m_PdfViewModeList != null)
			{
				// PdfViewModeList.Clone creates a new array, so Add or RemoveAt on the copy's list
				// leaves the source's list as it was.
				ret.PdfViewModeList = m_PdfViewModeList.Clone();
			}
            return ret;
        }
		/// <summary>
		/// 表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリストの比較処理
		/// </summary>
		/// <param name="obj">比較先表示倍率、ドキュメントタブ表示状態の製造と表示倍率、ファイル画像領域表示状態の製造を行うかどうか選択を一つに選択している場合に利用できるPDFのモードのリスト</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PdfViewModeSelectionItem obj)
		{
			if (obj != null)
			{
				// A null argument gives false; two items without a list are equal, and a list on
				// only one side is a mismatch.
				if ((this.m_PdfViewModeList == null && obj.PdfViewModeList != null) ||
					(this.m_PdfViewModeList != null && obj.PdfViewModeList == null))
				{
					return false;
				}
				if (this.m_PdfViewModeList != null && obj.PdfViewModeList != null)
				{
					if (!obj.PdfViewModeList.Equals(this.m_PdfViewModeList))
					{
						return false;
					}
				}
                return true;
			}
			return false;
		}
		/// <summary>
		/// PdfViewModeList(プロパティ)
		/// </summary>
		public PdfViewModeList PdfViewModeList
		{
			set { this.m_PdfViewModeList = value; }
			get { return m_PdfViewModeList; }
		}
    }
}
