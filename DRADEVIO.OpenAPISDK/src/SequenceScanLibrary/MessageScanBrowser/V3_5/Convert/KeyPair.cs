using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// 変換用の2つのオブジェクトのキーのペアを表します。
	/// </summary>
	internal struct KeyPair
	{
		/// <summary>
		/// 第1のキー
		/// </summary>
		public string Key1;

		/// <summary>
		/// 第2のキー
		/// </summary>
		public string Key2;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public KeyPair(string key1, string key2)
		{
			// The struct only holds the two key names as given; it does not check them.
			Key1 = key1;
			Key2 = key2;
		}
	}
}
