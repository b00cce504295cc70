namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// アプリケーションタイプを数字に変換する定数を定義します。
    /// </summary>
    class ApplicationTypeString
    {
        /// <summary>
        /// リンク
        /// </summary>
        public const string LINK = "13";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private ApplicationTypeString(){}
    }
}
