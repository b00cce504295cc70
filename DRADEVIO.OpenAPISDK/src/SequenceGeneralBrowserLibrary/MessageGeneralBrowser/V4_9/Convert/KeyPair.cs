/*
 * Holds two strings, Key1 and Key2, as one value, both set through its constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    struct KeyPair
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
