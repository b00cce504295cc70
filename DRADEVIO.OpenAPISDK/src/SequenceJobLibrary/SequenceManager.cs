using SDKLog = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SDKExcep = DRADEVIO.OpenAPISDK.CommonLibrary;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// 機器からのイベント通知を受信する処理のスーパークラスです。
    /// </summary>
    /// <remarks>
    /// 機器からのイベント通知を受信する処理の実際のロジックは
    /// このクラスを継承したバージョンや通信方式によった組み合わせの
    /// クラスの中に実装する
    /// </remarks>
    internal abstract class SequenceManager
    {
        // コード埋め込み防止用文字列
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// MFPログ情報
        /// </summary>
        protected SDKLog.MFPLogInfo m_MFPLogInfo;

        #region コンストラクタ


        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SequenceManager()
        {
        }

        #endregion

        #region メソッド

        #region IExtensibleLibrary メンバー

        /// <summary>
        /// DeviceInfo取得処理です。
        /// </summary>
        /// <param name="deviceInfo">機器の情報</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SdkIF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// Confirm処理です。
        /// </summary>
        /// <param name="reqConfirm">Confirm要求パラメータ</param>
        /// <param name="resConfirm">Confirm応答パラメータ</param>
        /// <returns>結果</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Confirm(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, 
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Confirm(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, 
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo Confirm(SdkIF.ReqConfirmNS.ReqConfirm reqConfirm, 
            ref SdkIF.ResConfirmNS.ResConfirm resConfirm)
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログファイル作成処理です。
        /// </summary>
        /// <param name="reqCreateLogFile">ログファイル作成パラメータ</param>
        /// <returns>結果</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo CreateLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo CreateLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo CreateLogFile(SdkIF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログファイル取得処理です。
        /// </summary>
        /// <param name="reqGetLogFile">ログファイル取得パラメータ</param>
        /// <param name="resGetLogFile">ログファイル取得処理の応答パラメータ</param>
        /// <returns>結果</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile,
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo GetLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile,
        ///    ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo GetLogFile(
            SdkIF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile,
            ref SdkIF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログファイル取得通知処理です。
        /// </summary>
        /// <param name="reqNotifyGetLogFile">ログファイル取得通知パラメータ</param>
        /// <returns>結果</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo NotifyGetLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo NotifyGetLogFile(
        ///    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo NotifyGetLogFile(SdkIF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログイン処理です。
        /// </summary>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Login()
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Login()
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo Login()
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログアウト処理です。
        /// </summary>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Logout()
        /// シーケンスマネージャ：
        ///  public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo Logout()
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual SdkIF.StatusInfoNS.StatusInfo Logout()
        {
            // 返却処理
            throw new SDKExcep.SDKLibraryNotSupportedException(
                MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        #endregion


        #region MFPログ情報を設定する

        /// <summary>
        /// MFPログ情報を設定する
        /// </summary>
        /// <value>MFPログ情報</value>
        public SDKLog.MFPLogInfo MFPLogInfo
        {
            // The setter is write-only. Derived classes read the value through m_MFPLogInfo, for
            // example as the log context in Fatal trace calls.
            set
            {
                m_MFPLogInfo = value;
            }
        }
        #endregion


        #region ログイン状態を返す
        /// <summary>
        /// ログイン状態を返す。
        /// </summary>
        /// <returns>ログイン状態(true:ログイン中,false:いずれもログイン中ではない)</returns>
        /// <remarks>
        /// 具象クラス内で通信方式とバージョンに応じたオーバーライドが行われます。
        /// 以下の例のように、具象クラス内でオーバーライドが行われているのに、
        /// シーケンスマネージャの同名メソッドにvirtualが付与されていない状態で
        /// Disposeメソッドが呼び出された場合のDispose判定(
        /// MethodWithSubInstanceStatusableDisposable.Dispose
        /// )を動作させるために、仮想メソッドとしています。
        /// 
        /// 【例】
        /// 具象：
        ///  public new Boolean IsLogin
        /// シーケンスマネージャ：
        ///  public bool IsLogin
        /// 
        /// そもそも具象クラスシーケンスマネージャもinternal指定であることから、
        /// 取り扱いが難しいと考えられる。
        /// </remarks>
        public virtual bool IsLogin
        {
            // This is the base default for every function version. Unless a derived manager
            // overrides it, reading IsLogin throws SDKLibraryNotSupportedException with
            // MSG_NO_SUPPORTED_FUNCTION_VER. The same pattern holds for GetDeviceInfo, Confirm,
            // CreateLogFile, GetLogFile, NotifyGetLogFile, Login and Logout: each base method
            // throws, and a derived manager adds an operation to a function version only by
            // overriding it. A member hidden with new instead of override would still throw when
            // called through a SequenceManager reference, which is why these members are virtual.
            get
            {
                // 返却処理
                throw new SDKExcep.SDKLibraryNotSupportedException(
                    MSG_NO_SUPPORTED_FUNCTION_VER);
            }
        }
        #endregion
        #endregion
    }
}
