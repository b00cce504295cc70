/*
 * Holds two strings as a pair, both set by the constructor; as a struct it is copied by value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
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
