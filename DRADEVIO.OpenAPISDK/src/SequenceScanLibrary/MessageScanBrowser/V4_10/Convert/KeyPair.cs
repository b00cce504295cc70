/*
 * Holds two strings as a mutable value pair, filled together by the constructor or field by field;
 * the converters shown here pass name pairs as string[,] tables instead.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    /// <summary>
    /// [参考]
    ///     以下の型を明示的に指定して使う場合、型名を省略できないため、
    ///     Version4_10またはMessageScanBrowser4_10Libraryへの参照が必要になる。
    /// List<DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert.KeyPair>
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
