/*
 * Implements the sequence-level browser operations on top of the MessageScanBrowser 4.6 library.
 * Each public method converts the SDK I/F request into a 4.6 message with the Convert helpers,
 * stamps it with the function version from the shared MainControlManager, and sends it through
 * that manager. The returned message status is folded by AddErrorInfo into a fresh sequence status
 * preset to "1". Confirm and GetDeviceInfo also convert the 4.6 reply into their ref output, but
 * only while that status is still "1"; the other operations return the status alone.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.MainControlManager;
  class Sequence : SequenceManager
  {
    /// <summary>
    /// Shared device connection that supplies the configured function version and performs every
    /// request; each API method dereferences it, so it must be non-null before any call.
    /// </summary>
    private MainControlManager m_Main;

    /// <summary>
    /// Stores the given manager as is; nothing here validates it.
    /// </summary>
    public Sequence(MainControlManager main)
    {
      m_Main = main;
    }

    /// <summary>
    /// Copies a message status that is not "1" into the sequence status, and its error details
    /// when it carries an error list; otherwise the sequence status is left untouched, so a
    /// caller's preset "1" survives.
    /// </summary>
    private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
    {
      // Traces entry as "Call <runtime type name>.<method name> Method" with the instance's log
      // info; every method in this class opens the same way.
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
      // Handles a failure status that arrives without an error list: the status alone is copied,
      // so the caller sees the failure even though no entries are added.
      if (messageStatusInfo != null && messageStatusInfo.TotalStatus != null && messageStatusInfo.TotalStatus != "1")
      {
        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
      }
      // Entries are merged only for a non-"1" status whose list and entry collection both exist;
      // the status copy inside repeats the one above, so this branch does not depend on it.
      if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
      {
        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
        // The list is created only when there is something to add, so a successful call leaves
        // ErrorInfoList untouched; entries already present are kept and new ones appended after
        // them.
        if (sequenceStatusInfo.ErrorInfoList == null)
        {
          sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
        }
        foreach (DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
        {
          // Both sides are held as object because AToB takes its target by ref object; the
          // converted entry is cast back to the sequence type before it is cloned.
          object tmpStatusInfo = statusErrorInfo;
          object sequenceStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
          Convert.CopyValue convert = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.CopyValue();
          // An entry that AToB reports as not converted is skipped with no trace, while the status
          // copied above still stands; for example, three incoming entries with one failed
          // conversion yield two added entries.
          if (convert.AToB(tmpStatusInfo, ref sequenceStatusErrorInfo))
          {
            //値取得成功の場合
              // エラー情報退避
              DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo swap_statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceStatusErrorInfo).Clone();
              // 送信Responseに設定
              sequenceStatusInfo.ErrorInfoList.Add(swap_statusErrorInfo);
          }
        }
      }
    }


    /// <summary>
    /// 設定情報検索API
    /// </summary>
    /// <param name="reqConfirm">設定情報検索要求パラメータ</param>
    /// <param name="resConfirm">設定情況検索処理結果パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
      // Set after conversion, so the request carries the version from the shared communication
      // setting whatever the converter produced; every operation here does the same.
      appReqExtConfirm.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      // The preset "1" is the success marker: AddErrorInfo only replaces it with a non-"1" status,
      // so it survives when the message call reports "1" or returns null.
      messageStatusInfo.TotalStatus = "1";

      // 設定情報検索コール
      this.AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref messageStatusInfo);
      // The reply is converted only on success; on failure resConfirm keeps whatever the caller
      // passed in, so callers must check the returned status before reading it.
      if (messageStatusInfo.TotalStatus.Equals("1"))
      {
        // パラメータ編集(IF→SDK)
        resConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
      }
      // Example: a reply status other than "1" with two convertible error entries yields that
      // status, two entries and an unchanged resConfirm.
      return messageStatusInfo;
    }

    /// <summary>
    /// 本体情報取得API
    /// </summary>
    /// <param name="deviceInfo">本体詳細情報</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
      // No SDK input feeds this request, so a new 4.6 request is built and only its function
      // version is filled in.
      appReqExtGetDeviceInfo.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo 
        = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      messageStatusInfo.TotalStatus = "1";

      // 本体情報取得コール
      this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref messageStatusInfo);
      // As in Confirm, deviceInfo is replaced with the converted reply only while the status stays
      // "1".
      if (messageStatusInfo.TotalStatus.Equals("1"))
      {
        // パラメータ編集(MessageScanBrowser→SDK)
        deviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
      }
      // On failure the returned status carries the reported error entries and deviceInfo keeps its
      // incoming value.
      return messageStatusInfo;

    }


    /// <summary>
    /// 画面遷移API
    /// </summary>
    /// <param name="reqChangeScreen">画面遷移要求パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
      appReqExtChangeScreen.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen 
        = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      // The reply object only receives the call's output; its contents are not read afterwards, so
      // the caller gets the status alone.
      messageStatusInfo.TotalStatus = "1";

      // 画面遷移コール
      this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref messageStatusInfo);

      // The status is "1" unless the message call reported otherwise, in which case it holds that
      // status and any converted error entries.
      return messageStatusInfo;
    }




    /// <summary>
    /// アプリケーション終了API
    /// </summary>
    /// <param name="reqCloseApplication">アプリケーション終了要求パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
      // The close request gets the same configured version as every other call.
      appReqExtCloseApplication.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication 
        = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      messageStatusInfo.TotalStatus = "1";

      // アプリケーション終了コール
      this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref messageStatusInfo);

      // As with ChangeScreen, the reply in appResExtCloseApplication is dropped and only the
      // folded status is returned.
      return messageStatusInfo;
    }

    /// <summary>
    /// ジョブ受付許可請求API
    /// </summary>
    /// <param name="reqSetJobReceiptState">ジョブ受付許可要求パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
      appReqExtSetJobReceiptState.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState
        = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      // Preset success marker; see Confirm for how AddErrorInfo may replace it.
      messageStatusInfo.TotalStatus = "1";

      // ジョブ受付許可コール
      this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref messageStatusInfo);

      // Only the status is returned; nothing from the job receipt reply reaches the caller.
      return messageStatusInfo;
    }


    /// <summary>
    /// 処理開始API
    /// </summary>
    /// <param name="reqStartJob">処理開始要求パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
    {
      SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // パラメータ編集(IF→MessageScan)
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = Convert.StartJobParameter.ToReqMessage(reqStartJob);
      appReqExtStartJob.FunctionVersion =
        this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // 処理結果初期化
      DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob
        = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();

      // 戻り値
      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo messageStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      messageStatusInfo.TotalStatus = "1";

      // 処理開始コール
      this.AddErrorInfo(this.m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref messageStatusInfo);

      // The caller learns the outcome only from this status; appResExtStartJob is never read.
      return messageStatusInfo;
    }

  }
}
