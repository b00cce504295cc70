using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	/// <summary>
	/// BoxSetting
	/// </summary>
	public class BoxSetting
	{		
		#region メンバ変数
		/// <summary>
		/// BoxID
		/// </summary>
		private int m_BoxID;
		/// <summary>
		/// DocumentID
		/// </summary>
		private int m_DocumentID;
		#endregion

		#region 生成

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="boxID">BoxID</param>
		/// <param name="documentID">DocumentID</param>
		public BoxSetting(int boxID,int documentID)
		{
			m_BoxID = boxID;
			m_DocumentID = documentID;
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="boxID">BoxID</param>
		/// <param name="documentID">DocumentID</param>
		public BoxSetting(string boxID,string documentID)
		{
			// Int32.Parse throws on null, non-numeric or out-of-range text, so the constructor
			// throws and no object is returned.
			m_BoxID = Int32.Parse(boxID);
			m_DocumentID =Int32.Parse(documentID);
		}
		
		#endregion

		#region I/F変換
		/// <summary>
		/// IF層への変換
		/// </summary>
		/// <returns>変換結果</returns>
		public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS.BoxSetting ToBoxSetting()
		{
			DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS.BoxSetting target = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS.BoxSetting();

			target.BoxID = m_BoxID.ToString();
			target.DocID = m_DocumentID.ToString();
			
			return target;
		}

		/// <summary>
		/// IF層の構造をFacade層に変換
		/// </summary>
		/// <param name="source">i/f層の構造体</param>
		/// <exception cref="System.ArgumentNullException">source is null</exception>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS.BoxSetting source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			// If DocID fails to parse, BoxID has already been replaced, so the object is left half
			// updated.
			m_BoxID = Int32.Parse(source.BoxID);
			m_DocumentID =Int32.Parse(source.DocID);
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// ボックスID
		/// </summary>
		public int BoxID 
		{
			get 
			{
				return m_BoxID;
			}
		}

		/// <summary>
		/// 文書ID
		/// </summary>
		public int DocumentID 
		{
			get 
			{
				return m_DocumentID;
			}
		}
		#endregion
	}
}
