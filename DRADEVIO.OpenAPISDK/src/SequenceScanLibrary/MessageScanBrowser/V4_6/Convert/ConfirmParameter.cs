/*
 * Converts the Confirm exchange in both directions between the sequence layer and the version 4.6
 * message layer. ToReqMessage builds the outgoing request and ToResSdkIF builds the sequence-layer
 * result from the reply. Both describe their mapping as a table of property-path pairs and let
 * CopyValue.CopyTo fill a new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
  /// <summary>
  /// Confirmの入力パラメータのClass
  /// </summary>
  class ConfirmParameter
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ConfirmParameter()
    { }

    /// <summary>
    /// シーケンス層の入力パラメータを、Message層の入力パラメータに変換する
    /// </summary>
    /// <param name="input">変換元の値</param>
    /// <returns>変換後の値</returns>
    public static MessageScanBrowser4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
    {
      // Three request properties are mapped, with the message-side path first in each row:
      // Session, ApplicationRegistration and Item.
      string[,] conversionListA2B = {
        { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
        { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
        { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
      };

      MessageScanBrowser4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScanBrowser4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

      // The flag is true because the message object is the output here.
      new Convert.CopyValue().CopyTo(true, conversionListA2B, input, output);

      return output;
    }

    /// <summary>
    /// メッセージ層の出力パラメータをシーケンス層の出力パラメータに変換する
    /// </summary>
    /// <param name="input">変換元の値</param>
    /// <returns>変換後の値</returns>
    public static SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
    {
      // The message-side path stays in the first column even though it is now the source; Result
      // and Item are mapped.
      string[,] conversionListA2B = {
        { "AppResExtConfirm.Result", "ResConfirm.Result" },
        { "AppResExtConfirm.Item", "ResConfirm.Item" }
      };

      SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

      // The flag is false because the message object is the input here, the reverse of
      // ToReqMessage.
      new Convert.CopyValue().CopyTo(false, conversionListA2B, input, output);

      return output;
    }
  }
}
