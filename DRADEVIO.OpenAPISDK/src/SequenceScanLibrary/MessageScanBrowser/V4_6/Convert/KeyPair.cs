using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
  /// <summary>
  /// ペア配列用構造体
  /// </summary>
  struct KeyPair
  {
    /// <summary>
    /// オブジェクトキー1
    /// </summary>
    public string Key1;
    /// <summary>
    /// オブジェクトキー2
    /// </summary>
    public string Key2;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="key1">キー1</param>
    /// <param name="key2">キー2</param>
    public KeyPair(string key1, string key2)
    {
      // Key1 and Key2 hold the two sides of one pair; as a struct, both are null by default when
      // it is not built through this constructor.
      this.Key1 = key1;
      this.Key2 = key2;
    }
  }
}
