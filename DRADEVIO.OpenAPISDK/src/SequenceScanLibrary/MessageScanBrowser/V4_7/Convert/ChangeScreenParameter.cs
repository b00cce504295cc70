/*
 * Converts a screen change request from the SDK I/F type into the MessageScanBrowser 4.7 request
 * type. It passes CopyValue.CopyTo a name table that pairs each 4.7 member path with the SDK
 * member path of the same name, and CopyTo fills a new message from the input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
  class ChangeScreenParameter
  {
    /// <summary>
    /// Private, so the class is used only through its static method.
    /// </summary>
    private ChangeScreenParameter()
    {
    }

    /// <summary>
    /// 画面遷移ParameterをSDKI/F→MessageScanBrowserの型に変換する
    /// </summary>
    /// <param name="input">SDK I/Fの型</param>
    /// <returns>MessageScanBrowserの型</returns>
    public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
    {
      // 変換テーブルからパラメータ名変換テーブルを作成する
      string[,] nameConvertTable =
      { 
        { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
        { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
        { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
        { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
        { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
        { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
      };

      // コピー先クラスを作成する
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen tmpMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

      // コピー先(tmpMessage)にコピー元(input)を変換テーブルの規則にしたがってコピーする
      new CopyValue().CopyTo(true, nameConvertTable, input, tmpMessage);

      // This method sets no FunctionVersion, and no table row names it.
      return tmpMessage;
    }
  }
}
