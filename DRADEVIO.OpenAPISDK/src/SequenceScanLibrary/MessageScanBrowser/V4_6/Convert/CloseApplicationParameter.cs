/*
 * Turns a sequence-layer CloseApplication request into a version 4.6 message request. It hands a
 * two-row property-path table to CopyValue.CopyTo, which fills a new message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
  /// <summary>
  /// CloseApplicationの入力パラメータのClass
  /// </summary>
  class CloseApplicationParameter
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CloseApplicationParameter()
    { }

    /// <summary>
    /// シーケンス層の入力パラメータを、Message層の入力パラメータに変換する
    /// </summary>
    /// <param name="input">変換元の値</param>
    /// <returns>変換後の値</returns>
    public static MessageScanBrowser4_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
    {
      // Only ApplicationRegistration and Session are mapped, with the message-side path first in
      // each row.
      string[,] conversionListA2B = {
        { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
        { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
      };

      MessageScanBrowser4_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageScanBrowser4_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

      // The flag true matches the other request conversions, where the message object is the
      // output.
      new Convert.CopyValue().CopyTo(true, conversionListA2B, input, output);

      return output;
    }
  }
}
