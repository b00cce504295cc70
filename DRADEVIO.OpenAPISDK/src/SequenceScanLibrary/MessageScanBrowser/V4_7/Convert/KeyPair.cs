/*
 * Holds two strings as a plain value pair, set together by the constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
  struct KeyPair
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
