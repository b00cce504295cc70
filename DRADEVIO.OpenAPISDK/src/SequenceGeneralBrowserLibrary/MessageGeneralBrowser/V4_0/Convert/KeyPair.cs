using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    /// <summary>
    /// キーの組を保持する構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Key1
        /// </summary>
        public string Key1;
        /// <summary>
        /// Key2
        /// </summary>
        public string Key2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">Key1</param>
        /// <param name="key2">Key2</param>
        public KeyPair(string key1, string key2)
        {
            // The struct has no defaults of its own; both keys hold exactly the strings passed in,
            // null included.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

}
