/*
 * Holds two related key strings as a small value type, with a constructor that sets both.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.MFPLogInfoNS;
using System.Xml.XPath;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Const;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// キーの組
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        /// <summary>
        /// As a struct, it is copied by value, and a default instance has both strings null.
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
