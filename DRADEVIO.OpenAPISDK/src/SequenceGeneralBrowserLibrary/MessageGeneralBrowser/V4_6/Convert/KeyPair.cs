/*
 * Holds two strings, Key1 and Key2, as a small value-type pair set by its constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// 値変換時のペアのKey値
    /// </summary>
    struct KeyPair
    {
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
        public string Key1;
        public string Key2;
    }
}
