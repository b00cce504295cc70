/*
 * Holds two strings as a pair, set together by the constructor; both fields stay publicly
 * writable.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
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
