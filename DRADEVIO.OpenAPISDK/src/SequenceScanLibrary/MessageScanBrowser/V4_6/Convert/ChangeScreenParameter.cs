/*
 * Turns a sequence-layer ChangeScreen request into a version 4.6 message request. It pairs
 * property paths in a table and hands the table to CopyValue.CopyTo, which fills a new message
 * object from the input. The constructor is private, so the static method is the only way in.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
  /// <summary>
  /// ChangeScreenの入力パラメータのClass
  /// </summary>
  class ChangeScreenParameter
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ChangeScreenParameter()
    { }

    /// <summary>
    /// シーケンス層の入力パラメータを、Message層の入力パラメータに変換する
    /// </summary>
    /// <param name="input">変換元の値</param>
    /// <returns>変換後の値</returns>
    public static MessageScanBrowser4_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
    {
      // Each row puts the message-side path first and the sequence-side path second; six
      // properties are mapped, from ApplicationRegistration through OptionalMessageInfo.
      string[,] conversionListA2B = {
        { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
        { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
        { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
        { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
        { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
        { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
      };

      MessageScanBrowser4_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScanBrowser4_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

      // The flag is true here, as in each request conversion shown, where the message object is
      // the output; ToResSdkIF in ConfirmParameter passes false when the message object is the
      // input.
      new Convert.CopyValue().CopyTo(true, conversionListA2B, input, output);

      return output;
    }
  }
}
