/*
 * Converts an application close request from the SDK I/F type into the MessageScanBrowser 4.7
 * request type. It passes CopyValue.CopyTo a two-row name table that maps only the registration
 * and session members into a new message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
  class CloseApplicationParameter
  {
    /// <summary>
    /// Private, so the class is used only through its static method.
    /// </summary>
    private CloseApplicationParameter()
    {
    }

    /// <summary>
    /// アプリケーション終了ParameterをSDKI/F→MessageScanBrowserの型に変換する
    /// </summary>
    /// <param name="input">SDK I/Fの型</param>
    /// <returns>MessageScanBrowserの型</returns>
    public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
    {
      // 変換テーブルからパラメータ名変換テーブルを作成する
      string[,] nameConvertTable =
      { 
        { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
        { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" },
      };

      // コピー先クラスを作成する
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication tmpMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

      // コピー先(tmpMessage)にコピー元(input)を変換テーブルの規則にしたがってコピーする
      new CopyValue().CopyTo(true, nameConvertTable, input, tmpMessage);

      // Returned without a FunctionVersion set by this method.
      return tmpMessage;
    }
  }
}
