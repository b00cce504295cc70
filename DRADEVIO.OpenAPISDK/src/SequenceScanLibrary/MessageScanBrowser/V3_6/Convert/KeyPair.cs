/*
 * Holds two string keys as a pair, set together by its constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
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
