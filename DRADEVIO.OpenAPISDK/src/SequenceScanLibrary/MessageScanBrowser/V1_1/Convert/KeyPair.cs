/*
 * Holds a pair of strings, Key1 and Key2, which the constructor sets together.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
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
