/*
 * Holds two strings, Key1 and Key2, as a value type set together by its constructor, in the same
 * shape as the two-column key rows.
 */
using System;

using MessageGeneralBrowserIFCommon = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
