/*
 * Carries each browser operation from the sequence layer to the version 4.5 message layer and
 * reports the outcome as a sequence-layer status. Each public method follows the same steps. It
 * builds a message request through the matching converter (GetDeviceInfo builds an empty one) and
 * stamps it with the configured function version. It sends the request through m_Main with an
 * empty response object. It then merges the returned status into a status preset to "1" by way of
 * AddErrorInfo. Confirm and GetDeviceInfo also convert the response back to the caller, but only
 * when the merged status is still "1".
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Sequence
{
  /// <summary>
  /// シーケンスクラス
  /// </summary>
  class Sequence : SequenceManager
  {
    /// <summary>
    /// Mainオブジェクト
    /// </summary>
    private MessageScanBrowser4_5Library.MainControlManager m_Main = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="main">Mainオブジェクト</param>
    public Sequence(MessageScanBrowser4_5Library.MainControlManager main)
    {
      // Every operation reads DeviceCommunicationSetting from this object and sends through it, so
      // a null main fails on the first operation call, not here.
      this.m_Main = main;
    }

    /// <summary>
    /// エラー情報の取得
    /// </summary>
    /// <param name="messageStatusInfo">(入力)エラー情報</param>
    /// <param name="sequenceStatusInfo">(出力)エラー情報</param>
    private void AddErrorInfo(MessageScanBrowser4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      // A null status or a status of "1" leaves the caller's status
      // untouched, so the caller's preset "1" stands as success.
      if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
      {
        // The failing status is taken before the error list is checked, so a failure that carries
        // no error entries still reaches the caller as a failure, only without details.
        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
        if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
        {
          return;
        }
        // Created only when absent, so entries already in the caller's list are kept and the new
        // ones are appended after them.
        if (sequenceStatusInfo.ErrorInfoList == null)
        {
          sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
        }

        foreach (MessageScanBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo t_elem in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
        {
          // Both sides are handled as object because AToB takes object arguments and its target is
          // passed by ref.
          object obj = (object)t_elem;
          // A fresh sequence-layer error entry is the shape AToB fills from the message-layer
          // entry.
          object cloneObj = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

          // An entry that AToB reports as not copied is left out without notice while TotalStatus
          // still shows the failure; for example, three message errors with one failed copy leave
          // two entries.
          if (new MessageScanBrowser.V4_5.Convert.CopyValue().AToB(obj, ref cloneObj))
          {
            // The list receives the result of Clone on the filled object rather than cloneObj
            // itself.
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)cloneObj).Clone();
            sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
          }
        }
      }
    }

    #region 認証機能
    /// <summary>
    /// Confirm処理を行います。
    /// </summary>
    /// <param name="reqConfirm">入力パラメータ</param>
    /// <param name="resConfirm">出力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm argReqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

      // Set after conversion, so the configured function version replaces whatever the converter
      // may have put there from reqConfirm.
      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // Passed by ref to m_Main, which fills or replaces it with the device's reply.
      MessageScanBrowser4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new MessageScanBrowser4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      // Preset to success; only a failing reply changes it.
      statusInfo.TotalStatus = "1";

      // The request is sent inside this argument, so the send happens first and its returned
      // status is merged afterwards.
      this.AddErrorInfo(this.m_Main.AppReqExtConfirm(argReqMessage, ref resMessage), ref statusInfo);

      // On failure resConfirm keeps whatever the caller passed in, so callers must check the
      // returned status before reading it.
      if (statusInfo.TotalStatus.Equals("1"))
      {
        //レスポンス電文成形
        resConfirm = SequenceScanLibrary.MessageScanBrowser.V4_5.Convert.ConfirmParameter.ToResSdkIF(resMessage);
      }

      // Callers judge success by TotalStatus being "1"; any other value comes from the message
      // layer's reply.
      return statusInfo;
    }
    #endregion


    #region デバイス情報取得機能
    /// <summary>
    /// GetDeviceInfo処理を行います。
    /// </summary>
    /// <param name="deviceInfo">出力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo argReqMessage = new MessageScanBrowser4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

      // This request is built from nothing but the function version, because the operation takes
      // no input parameters.
      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      MessageScanBrowser4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new MessageScanBrowser4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      statusInfo.TotalStatus = "1";

      // Same merge as in Confirm: a null or "1" reply keeps the preset success.
      this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(argReqMessage, ref resMessage), ref statusInfo);

      // deviceInfo is replaced only on success and stays as passed in when the reply fails.
      if (statusInfo.TotalStatus.Equals("1"))
      {
        //レスポンス電文成形
        deviceInfo = SequenceScanLibrary.MessageScanBrowser.V4_5.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
      }

      return statusInfo;
    }
    #endregion

    #region 画面遷移機能
    /// <summary>
    /// ChangeScreen処理を行います。
    /// </summary>
    /// <param name="reqChangeScreen">入力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen argReqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

      // As in every operation here, the configured version overrides any value set during
      // conversion.
      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      MessageScanBrowser4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new MessageScanBrowser4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      statusInfo.TotalStatus = "1";

      // Only the status goes back to the caller; this operation has no output parameter, so the
      // reply in resMessage is not converted.
      this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(argReqMessage, ref resMessage), ref statusInfo);

      return statusInfo;
    }
    #endregion

    #region アプリケーション終了機能
    /// <summary>
    /// CloseApplication処理を行います。
    /// </summary>
    /// <param name="reqCloseApplication">入力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication argReqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      MessageScanBrowser4_5Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new MessageScanBrowser4_5Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      statusInfo.TotalStatus = "1";

      // As with ChangeScreen, the result is the merged status alone.
      this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(argReqMessage, ref resMessage), ref statusInfo);

      return statusInfo;
    }
    #endregion

    #region 状態取得／更新機能
    /// <summary>
    /// SetJobReceiptState処理を行います。
    /// </summary>
    /// <param name="reqSetJobReceiptState">入力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState argReqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      MessageScanBrowser4_5Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new MessageScanBrowser4_5Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      statusInfo.TotalStatus = "1";

      // The state change is reported only through the merged status, with nothing converted back.
      this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(argReqMessage, ref resMessage), ref statusInfo);

      return statusInfo;
    }
    #endregion

    #region ジョブ実行依頼機能
    /// <summary>
    /// StartJob処理を行います。
    /// </summary>
    /// <param name="reqStartJob">入力パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
    {
      SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

      //リクエスト電文成形
      MessageScanBrowser4_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob argReqMessage = Convert.StartJobParameter.ToReqMessage(reqStartJob);

      argReqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      MessageScanBrowser4_5Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessage = new MessageScanBrowser4_5Library.IF.AppResExtStartJobNS.AppResExtStartJob();

      //ステータス情報の変換
      SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
      statusInfo.TotalStatus = "1";

      // Starting the job gives the caller only the merged status; no job data is returned.
      this.AddErrorInfo(this.m_Main.AppReqExtStartJob(argReqMessage, ref resMessage), ref statusInfo);

      return statusInfo;
    }
    #endregion
  }
}
