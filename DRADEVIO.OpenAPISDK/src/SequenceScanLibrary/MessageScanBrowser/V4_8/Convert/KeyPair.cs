namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
	/// <summary>
	/// クラス名 : KeyPair
	/// 機能概要 : キー情報ペアクラス
	/// 備考     : なし
	/// </summary>
	internal struct KeyPair
	{
		/// <summary>
		/// キー1
		/// </summary>
		public string Key1;

		/// <summary>
		/// キー2
		/// </summary>
		public string Key2;

		/// <summary>
		/// コンストラクタ クラスの初期化を行います。
		/// </summary>
		/// <param name="key1">キー1</param>
		/// <param name="key2">キー2</param>
		public KeyPair(string key1, string key2)
		{
			// Both keys are stored as given; null and duplicate values are accepted without
			// checks.
			Key1 = key1;
			Key2 = key2;
		}
	}
}
