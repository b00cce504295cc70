/*
 * Gives MainControlManager its outgoing device requests, its session helpers and the handlers that
 * answer events raised back from the device side. Each request method runs the same gate: trace
 * the call, then refuse the any-device address, a missing m_SequenceManager or a null request.
 * After that it traces the serialized request, forwards it to m_SequenceManager and traces the
 * StatusInfo that comes back, converting any failure through SDKLibraryExceptionHelper. The
 * session helpers forward to m_SessionManager and return null, false or nothing when it is absent.
 * The event handlers check and Touch the session, call the registered delegate, and fill a NACK
 * result when the session is unknown, no delegate is set, the delegate gives no response or an
 * exception occurs.
 */
using System;
using System.Collections;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
  //
  // 概要:
  //     SDKSequenceScanLibraryへのアクセスを提供します。
  //
  // 解説:
  //     MainControlManagerは、SDKSequenceScanLibraryの動作を制御するAPIを提供するクラスです。
  //     アプリケーションは、ActiveXへの接続、ActiveXからの切断、
  //     ActiveXへのコマンドの送受信など全ての制御をMainControlManagerを通して実行します。
  //     また、MainControlManagerを初期化する前にActiveXへの通信情報設定を行う必要があります。
  public partial class MainControlManager : System.IDisposable
  {
    //
    // 概要:
    //     ChangeScreen メソッドを使用し、本体の画面を切り替えます。
    //
    // 解説 :
    //     アプリケーションの画面表示を切り替えたい場合に指定します。
    //
    //  パラメータ
    //     inputData:
    //       画面切り替え要求。
    //
    // 戻り値:
    //     StatusInfo:
    //       応答情報。
    // 例外:
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutException:
    //       通信でタイムアウトが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryConnectFailedException:
    //       ActiveXへの接続確立をタイムアウトにより失敗しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownReceiveDataException:
    //       ActiveXから認識できないデータが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicateActiveXException:
    //       ActiveXと接続できているが、データ交換の通信でエラーが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationProtocolException:
    //       ActiveXからアプリケーションプロトコルエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationException:
    //       ActiveXからアプリケーションエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOpenSessionException:
    //       本体が他のアプリケーション使用中等でセッションの確立に失敗した場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAuthenticationException:
    //       本体が認証エラーの場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownException:
    //       SDKSequenceScanLibraryの不明なエラー。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException:
    //       引数のnullチェックエラー。
    public StatusInfo ChangeScreen(ReqChangeScreen inputData)
    {
      // The call is traced before any check, so calls that are refused below still appear in the
      // trace next to their Fatal entry.
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // The any-device marker is tested before initialization, so with that address the method
      // fails even if m_SequenceManager was never created. These InvalidOperation exceptions are
      // thrown outside the try below, so they reach the caller as they are and are not passed
      // through GetSDKLibraryException.
      if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
      // A null m_SequenceManager leaves nothing to forward the request to, so the call stops here
      // with the INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL message instead of failing later
      // inside the try.
      if (m_SequenceManager == null)
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      // The null test must come before the trace of inputData.XmlSerialize() below, since calling
      // an instance method on a null reference would throw a NullReferenceException instead of
      // this typed argument error.
      if (inputData == null)
      {
        SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      // The serialized request is logged before sending, so the trace keeps the exact payload even
      // when the exchange then times out or fails.
      SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

      StatusInfo response;

      try
      {
        // m_SequenceManager performs the whole exchange and supplies the StatusInfo. This method
        // adds only tracing and the conversion of errors, and it returns the response unchanged.
        response = m_SequenceManager.ChangeScreen(inputData);
        SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);
        return response;
      }
      catch (Exception e)
      {
        // Every exception raised during the exchange goes through GetSDKLibraryException, so
        // whatever the sequence manager throws, the caller receives a SDKLibraryException type,
        // logged as Fatal before it leaves.
        SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
    }

    //
    // 概要:
    //      StartStopPolling メソッドを使用し、ポーリング開始・停止を行います。
    //
    //  パラメータ
    //     inputData:
    //       ポーリング開始・停止要求。
    //
    // 戻り値:
    //     StatusInfo:
    //       応答情報。
    // 例外:
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutException:
    //       通信でタイムアウトが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryConnectFailedException:
    //       ActiveXへの接続確立をタイムアウトにより失敗しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownReceiveDataException:
    //       ActiveXから認識できないデータが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicateActiveXException:
    //       ActiveXと接続できているが、データ交換の通信でエラーが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationProtocolException:
    //       ActiveXからアプリケーションプロトコルエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationException:
    //       ActiveXからアプリケーションエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOpenSessionException:
    //       本体が他のアプリケーション使用中等でセッションの確立に失敗した場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAuthenticationException:
    //       本体が認証エラーの場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownException:
    //       SDKSequenceScanLibraryの不明なエラー。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException:
    //       引数のnullチェックエラー。
    public StatusInfo StartStopPolling(ReqStartStopPolling inputData)
    {
      // Same gate and order as ChangeScreen: the any-device address first, then a missing
      // m_SequenceManager, then a null request. Each failure is logged as Fatal and thrown.
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
      if (m_SequenceManager == null)
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      if (inputData == null)
      {
        SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

      StatusInfo response;

      try
      {
        // Both starting and stopping go through this one call. Which one happens is decided by the
        // contents of inputData, not by anything this method checks.
        response = m_SequenceManager.StartStopPolling(inputData);
        SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);
        return response;
      }
      catch (Exception e)
      {
        // Failures raised while sending the polling request are wrapped here. The checks above
        // throw before the try and are not wrapped.
        SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
    }

    //
    // 概要:
    //      CloseApplication メソッドを使用し、アプリケーションをクローズします。
    //
    //  パラメータ
    //     inputData:
    //       アプリケーションクローズ要求。
    //
    // 戻り値:
    //     StatusInfo:
    //       応答情報。
    // 例外:
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutException:
    //       通信でタイムアウトが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryConnectFailedException:
    //       ActiveXへの接続確立をタイムアウトにより失敗しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownReceiveDataException:
    //       ActiveXから認識できないデータが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicateActiveXException:
    //       ActiveXと接続できているが、データ交換の通信でエラーが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationProtocolException:
    //       ActiveXからアプリケーションプロトコルエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationException:
    //       ActiveXからアプリケーションエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOpenSessionException:
    //       本体が他のアプリケーション使用中等でセッションの確立に失敗した場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAuthenticationException:
    //       本体が認証エラーの場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownException:
    //       SDKSequenceScanLibraryの不明なエラー。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException:
    //       引数のnullチェックエラー。
    public StatusInfo CloseApplication(ReqCloseApplication inputData)
    {
      // The close request follows the same gate, so it is refused under the any-device address
      // just like the other requests.
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
      if (m_SequenceManager == null)
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      if (inputData == null)
      {
        SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

      StatusInfo response;

      try
      {
        // On success the device's StatusInfo is returned unchanged. On failure the converted
        // exception is thrown and no StatusInfo is returned.
        response = m_SequenceManager.CloseApplication(inputData);
        SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);
        return response;
      }
      catch (Exception e)
      {
        SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
    }

    //
    // 概要:
    //     SetJobReceiptState メソッドを使用し、ジョブの受付状態を設定します。
    //
    //  パラメータ
    //     inputData:
    //       ジョブ受付状態設定要求。
    //
    // 戻り値:
    //     StatusInfo:
    //       応答情報。
    // 例外:
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutException:
    //       通信でタイムアウトが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryConnectFailedException:
    //       ActiveXへの接続確立をタイムアウトにより失敗しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownReceiveDataException:
    //       ActiveXから認識できないデータが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicateActiveXException:
    //       ActiveXと接続できているが、データ交換の通信でエラーが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationProtocolException:
    //       ActiveXからアプリケーションプロトコルエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationException:
    //       ActiveXからアプリケーションエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOpenSessionException:
    //       本体が他のアプリケーション使用中等でセッションの確立に失敗した場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAuthenticationException:
    //       本体が認証エラーの場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownException:
    //       SDKSequenceScanLibraryの不明なエラー。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException:
    //       引数のnullチェックエラー。
    public StatusInfo SetJobReceiptState(ReqSetJobReceiptState inputData)
    {
      // The receipt state request takes the same path as the other requests: trace, three checks,
      // trace of the payload, forward, trace of the response.
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
      if (m_SequenceManager == null)
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      if (inputData == null)
      {
        SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

      StatusInfo response;

      try
      {
        // The state to set travels inside inputData. Nothing here inspects or validates its fields
        // beyond the null check above.
        response = m_SequenceManager.SetJobReceiptState(inputData);
        SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);
        return response;
      }
      catch (Exception e)
      {
        SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
    }

    //
    // 概要:
    //     StartJob メソッドを使用し、ジョブを開始します。
    //
    //  パラメータ
    //     inputData:
    //       ジョブ開始要求。
    //
    // 戻り値:
    //     StatusInfo:
    //       応答情報。
    // 例外:
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutException:
    //       通信でタイムアウトが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryConnectFailedException:
    //       ActiveXへの接続確立をタイムアウトにより失敗しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownReceiveDataException:
    //       ActiveXから認識できないデータが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicateActiveXException:
    //       ActiveXと接続できているが、データ交換の通信でエラーが発生しました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationProtocolException:
    //       ActiveXからアプリケーションプロトコルエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryApplicationException:
    //       ActiveXからアプリケーションエラーが返答されました。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOpenSessionException:
    //       本体が他のアプリケーション使用中等でセッションの確立に失敗した場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAuthenticationException:
    //       本体が認証エラーの場合に発生します。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnknownException:
    //       SDKSequenceScanLibraryの不明なエラー。
    //
    //     T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException:
    //       引数のnullチェックエラー。
    public StatusInfo StartJob(ReqStartJob inputData)
    {
      // StartJob follows the same gate as the other requests. Keep the four checks in this order
      // if the pattern is changed, because callers see the first failing one.
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
      if (m_SequenceManager == null)
      {
        SDKLibraryInvalidOperationException sdkExp = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      if (inputData == null)
      {
        SDKLibraryArgumentNullException sdkExp = new SDKLibraryArgumentNullException("inputData");
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }

      SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

      StatusInfo response;

      try
      {
        // The job start is forwarded to m_SequenceManager. Its returned StatusInfo is logged and
        // handed back without reading any field.
        response = m_SequenceManager.StartJob(inputData);
        SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);
        return response;
      }
      catch (Exception e)
      {
        SDKLibraryException sdkExp = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
        SDKTrace.Fatal(sdkExp.Message, m_MFPLogInfo);
        throw sdkExp;
      }
    }

    //
    // 概要:
    //     指定したセッションのセッションデータを取得する。
    //
    // 戻り値:
    //     Hashtable: セッションデータ。
    public Hashtable GetSessionData(string sessionID)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

      // With no m_SessionManager the method returns null instead of throwing. This test runs
      // before the sessionID test, so in that state a null sessionID also gets null and no
      // exception.
      if (m_SessionManager == null)
      {
        return null;
      }
      if (sessionID == null)
      {
        SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(sessionID);
        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
        throw e;
      }

      // The lookup is left entirely to m_SessionManager.GetSessionInfoData. What comes back for an
      // ID that has no session is decided there.
      return (m_SessionManager.GetSessionInfoData(sessionID));
    }

    //
    // 概要:
    //     指定したセッションのセッションデータを入力されたセッションデータで更新する。
    //
    // 戻り値:
    //     bool: true 成功。false 失敗。
    public bool ChangeSessionData(string sessionID, Hashtable sessionData)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // A false from this early return cannot be told apart from a false reported by
      // ChangeSessionInfoData for a failed update.
      if (m_SessionManager == null)
      {
        return false;
      }
      if (sessionID == null)
      {
        SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(sessionID);
        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
        throw e;
      }

      // sessionData is passed on without a null check. How the stored data is replaced is decided
      // by ChangeSessionInfoData.
      return (m_SessionManager.ChangeSessionInfoData(sessionID, sessionData));
    }

    //
    // 概要:
    //     指定したセッションの生存確認。
    //
    // 戻り値:
    //     bool: true 有り。false 無し。
    public bool IsAlive(string sessionID)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // false is returned both when no session manager exists and when m_SessionManager.Exists
      // does not find the ID, so callers get the same answer in both cases.
      if (m_SessionManager == null)
      {
        return false;
      }
      if (sessionID == null)
      {
        SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(sessionID);
        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
        throw e;
      }

      return (m_SessionManager.Exists(sessionID));
    }

    //
    // 概要:
    //     指定したセッションの削除。
    //
    // 戻り値:
    //    無し
    // アプリケーション側でセッションを削除する場合は、このメソッドを実行します。
    //
    public void DeleteSession(string sessionID)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // Without a session manager the call returns quietly. The caller gets no sign that nothing
      // was removed.
      if (m_SessionManager == null)
      {
        return;
      }
      if (sessionID == null)
      {
        SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(sessionID);
        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
        throw e;
      }

      // The session entry is removed as a whole. DeleteSessionData, by contrast, keeps the session
      // and clears only its data.
      m_SessionManager.Remove(sessionID);
    }
    //
    // 概要:
    //     指定したセッションのセッションデータの削除。
    //
    // 戻り値:
    //    無し
    // セッションは残したまま、セッションデータを削除する場合は、このメソッドを実行します。
    //
    public void DeleteSessionData(string sessionID)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // As in DeleteSession, a missing session manager makes this a silent no-op, and this test
      // comes before the sessionID check.
      if (m_SessionManager == null)
      {
        return;
      }
      if (sessionID == null)
      {
        SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException(sessionID);
        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
        throw e;
      }

      // Only the stored data is dropped. The session itself stays, so IsAlive can still return
      // true for this ID afterwards.
      m_SessionManager.RemoveSessionInfoData(sessionID);
    }

    /// <summary>
    /// Checks with the device, through Confirm, whether a session is still valid. It returns true
    /// only when the returned TotalStatus is "1". Any other status, or a SDKLibraryException from
    /// Confirm, gives false. In that case, if ax is set, ax is called with a DisconnectEventArgs
    /// whose report carries the same session ID.
    /// </summary>
    private bool OnEventSessionConfirm(object sender, SessionConrirmEventArgs e)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      bool ret = false;
      ReqConfirm conf = new ReqConfirm();
      ResConfirm resp = new ResConfirm();

      conf.Session = new Session();
      // The confirm request names the session taken from the event args, so the device is asked
      // about exactly the session under question.
      conf.Session.ID = e.SessionID;
      conf.Item = "2";

      try
      {
        // Confirm receives resp by reference, but only the returned StatusInfo is read here. Only
        // SDKLibraryException is caught. Any other exception type leaves this method before the
        // disconnect step below.
        StatusInfo statusInfo = this.Confirm(conf, ref resp);
        if (statusInfo.TotalStatus == "1")
        {
          ret = true;
        }
        else
        {
          ret = false;
        }
      }
      catch (SDKLibraryException)
      {
        ret = false;
      }

      // A failed confirm is passed on through ax only when it is non-null. Otherwise the false
      // return value is the only signal of the failure.
      if (ret == false)
      {
        if (ax != null)
        {
          DisconnectEventArgs args = new DisconnectEventArgs();
          args.Report = new RptDisconnect();
          args.Report.Session = new Session();
          args.Report.Session.ID = e.SessionID;

          ax(this, args);
        }
      }

      return (ret);
    }

    /// <summary>
    /// Answers a GetData event by checking the request's session and calling au. Any missing
    /// outcome is replaced with a NACK whose code string is 131 for an unknown session, 130 when au
    /// is null, 1 when au leaves Response null, and 129 for any exception caught inside the try.
    /// </summary>
    protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      // The request is traced before the try, so a failure while serializing it is not turned into
      // a NACK.
      SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
      try
      {
        // A request with no Session, or with an empty ID, skips the session check and goes
        // straight to au. Only a non-empty ID has to name a session known to m_SessionManager.
        if (e.Request.Session != null)
        {
          if (e.Request.Session.ID != string.Empty)
          {
            if (m_SessionManager.Exists(e.Request.Session.ID) == true)
            {
              m_SessionManager.Touch(e.Request.Session.ID);
            }
            else
            {
              e.Response = new ResGetData();
              e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetData Event", "131");
              SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
              return;
            }
          }
        }

        // The session check runs before this registration check, so an unknown session gets code
        // 131 even when no handler is registered.
        if (au == null)
        {
          e.Response = new ResGetData();
          e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event", "130");
          SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
          return;
        }
        // au runs synchronously on the same event args and is expected to set e.Response. The null
        // test below catches a handler that returns without one.
        au(this, e);
        if (e.Response == null)
        {
          e.Response = new ResGetData();
          e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event", "1");
          SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
          return;
        }
      }
      catch (Exception eI)
      {
        // Exceptions from au, from m_SessionManager or from building a NACK inside the try all
        // land here. Any response au had already set is overwritten.
        e.Response = new ResGetData();
        e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
        SDKTrace.Fatal(eI.Message, m_MFPLogInfo);
        return;
      }
      finally
      {
        // finally also runs after each early return above. Each of those paths assigns e.Response
        // first, so the outcome sent back is always traced.
        SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
      }
    }

    /// <summary>
    /// Uses the same outcome codes as OnEventGetData, but here a session is required. Session.ID is
    /// read with no null test, so a request without a Session throws inside the try and ends as the
    /// 129 NACK, while an unknown ID gives 131.
    /// </summary>
    protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
      try
      {
        if (m_SessionManager.Exists(e.Request.Session.ID) == true)
        {
          // A known session is touched before aq runs, just as in the GetData and GetScreen
          // handlers.
          m_SessionManager.Touch(e.Request.Session.ID);
        }
        else
        {
          e.Response = new ResAuthenticate();
          e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: Authenticate Event", "131");
          SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
          return;
        }

        if (aq == null)
        {
          e.Response = new ResAuthenticate();
          e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event", "130");
          SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
          return;
        }
        // aq gets the same event args and must fill e.Response itself. A null left there becomes
        // the code 1 NACK below.
        aq(this, e);
        if (e.Response == null)
        {
          e.Response = new ResAuthenticate();
          e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event", "1");
          SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
          return;
        }
      }
      catch (Exception eI)
      {
        // Any exception, including one thrown by aq, replaces the response with the 129 NACK. This
        // handler never throws to the sender.
        e.Response = new ResAuthenticate();
        e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
        SDKTrace.Fatal(eI.Message, m_MFPLogInfo);
        return;
      }
      finally
      {
        SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
      }
    }

    /// <summary>
    /// Mirrors OnEventGetData with at as the delegate and ResGetScreen as the response type. The
    /// session rules, the NACK codes and their order match, so a change to one handler usually
    /// needs the same change in the other two.
    /// </summary>
    protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
    {
      SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
      SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
      try
      {
        // As in GetData, a missing Session or an empty ID lets the request reach at without any
        // session check.
        if (e.Request.Session != null)
        {
          if (e.Request.Session.ID != string.Empty)
          {
            if (m_SessionManager.Exists(e.Request.Session.ID) == true)
            {
              m_SessionManager.Touch(e.Request.Session.ID);
            }
            else
            {
              e.Response = new ResGetScreen();
              e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetScreen Event", "131");
              SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
              return;
            }
          }
        }
        if (at == null)
        {
          e.Response = new ResGetScreen();
          e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event", "130");
          SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
          return;
        }
        // at is called only after the session has passed and the delegate is known to be non-null.
        // Its response is then checked for null.
        at(this, e);
        if (e.Response == null)
        {
          e.Response = new ResGetScreen();
          e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event", "1");
          SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
          return;
        }
      }
      catch (Exception eI)
      {
        // An exception from at or from the session manager becomes the 129 NACK. The handler's
        // partial response is discarded.
        e.Response = new ResGetScreen();
        e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
        SDKTrace.Fatal(eI.Message, m_MFPLogInfo);
        return;
      }
      finally
      {
        // Traced in finally, so the early returns for codes 131, 130 and 1 are logged as well.
        SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
      }
    }
  }
}
