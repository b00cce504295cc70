namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// パラメータを変換するキーを格納する構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// 変換元キー
        /// </summary>
        public string Key1;

        /// <summary>
        /// 変換先キー
        /// </summary>
        public string Key2;

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            // Key1 names the source member and Key2 the target member, each written as type name
            // dot member name.
            Key1 = key1;
            Key2 = key2;
        }
    }
}
