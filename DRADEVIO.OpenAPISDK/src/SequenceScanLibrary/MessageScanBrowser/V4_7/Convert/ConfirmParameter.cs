/*
 * Converts settings confirmation data in both directions between the SDK I/F types and the
 * MessageScanBrowser 4.7 types. Each direction builds a name table, creates an empty target and
 * lets CopyValue.CopyTo fill it from the input. Both tables keep the 4.7 member paths in the first
 * column and the SDK paths in the second. Only the boolean given to CopyTo differs: true from SDK
 * to 4.7, false back.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
  class ConfirmParameter
  {
    public ConfirmParameter()
    {
    }

    /// <summary>
    /// 変換テーブル
    /// 設定情報検索ParameterをSDKI/F→MessageScanBrowserの型に変換する
    /// </summary>
    /// <param name="input">SDK I/Fの型</param>
    /// <returns>MessageScanBrowserの型</returns>
    public static AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
    {
      // 変換テーブルからパラメータ名変換テーブルを作成する
      string[,] nameConvertTable =
      { 
        { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
        { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
        { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
      };

      // コピー先クラスを作成する
      AppReqExtConfirm tmpMessage = new AppReqExtConfirm();

      // コピー先(tmpMessage)にコピー元(input)を変換テーブルの規則にしたがってコピーする
      new CopyValue().CopyTo(true, nameConvertTable, input, tmpMessage);

      // A new request is built on every call; no FunctionVersion is set here.
      return tmpMessage;
    }

    /// <summary>
    /// 変換テーブル
    /// 設定情報検索ParameterをMessageScanBrowser→SDKI/Fの型に変換する
    /// </summary>
    /// <param name="input">MessageScanBrowserの型</param>
    /// <returns>SDK I/Fの型</returns>
    public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
    {
      // 変換テーブルからパラメータ名変換テーブルを作成する
      string[,] nameConvertTable =
      { 
        { "AppResExtConfirm.Result", "ResConfirm.Result" },
        { "AppResExtConfirm.Item", "ResConfirm.Item" },
      };

      // コピー先クラスを作成する
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm tmpMessage = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

      // コピー先(tmpMessage)にコピー元(input)を変換テーブルの規則にしたがってコピーする
      new CopyValue().CopyTo(false, nameConvertTable, input, tmpMessage);

      // The SDK result carries only Result and Item, the two members the reverse table lists.
      return tmpMessage;
    }
  }
}
