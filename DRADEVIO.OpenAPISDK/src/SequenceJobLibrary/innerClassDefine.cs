/*
 * Defines the shared building blocks of the receive side. These are constant holders for the
 * application type, connection result and error code, the two EventArgs types handed to
 * subscribers, and the abstract DevReqManager that concrete receivers derive from. A subclass
 * implements start, stop and FunctionVersion, and raises its events through the protected On
 * methods, which invoke the event fields directly. The static CreateCache builds one instance of
 * each message type and runs it once through serialization and deserialization.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    #region 定数クラス
    /// <summary>
    /// ﾌｧﾝｸｼｮﾝ名定義クラス
    /// </summary>
    internal class ApplicationType
    {
        /// <summary>
        /// ｼｽﾃﾑｻｰﾋﾞｽ
        /// </summary>
        public const String JOBMANAGEMENT = "4";

        /// <summary>
        /// The private constructor keeps these constant holders from being instantiated; their
        /// const values are compiled into each caller.
        /// </summary>
        private ApplicationType()
        { }
    }
    /// <summary>
    /// 接続状態の定数定義クラス
    /// </summary>
    internal class ConnectionResult
    {
        /// <summary>
        /// OK
        /// </summary>
        public const string ACK = "1";
        /// <summary>
        /// NG
        /// </summary>
        public const string NACK = "2";

        private ConnectionResult()
        { }
    }
    /// <summary>
    /// アプリケーションエラーコード
    /// </summary>
    internal class ApplicationErrorCode
    {
        /// <summary>
        /// エラー情報
        /// </summary>
        public const string ERRORINFO_CODE = "1";

        private ApplicationErrorCode()
        { }
    }
    #endregion
    #region EventArgsクラス
    /// <summary>
    /// 通知(受信)jobログ状態
    /// </summary>
    public class NotifyJobLogStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Public fields with no defaults, so a handler may see null in any of them if the raiser
        /// leaves it unset.
        /// </summary>
        public FunctionVersion FunctionVersion;
        public String IPAddress;
        public RptNotifyJobLogStatus Report;
    }

    /// <summary>
    /// 接続
    /// </summary>
    public class ConnectEventArgs : EventArgs
    {
        /// <summary>
        /// ﾌｧﾝｸｼｮﾝﾊﾞｰｼﾞｮﾝ
        /// </summary>
        public FunctionVersion FunctionVersion;
        /// <summary>
        /// IPｱﾄﾞﾚｽ
        /// </summary>
        public String IPAddress;
        public ReqConnect Request;
        public ResConnect Response;

    }
    #endregion

    #region DevReqManagerクラス
    /// <summary>
    /// 受信管理抽象クラス
    /// </summary>
    internal abstract class DevReqManager
    {
        //-----
        // Event
        //-----
        /// <summary>
        /// 通知(受信)jobログ状態
        /// </summary>
        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;
        /// <summary>
        /// 接続
        /// </summary>
        public event ConnectEventHandler EventConnect;

        //-------------
        // field
        //-------------
        protected DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;

        //----------------
        // constructor
        //----------------
        public DevReqManager()
        { }

        //-----------
        // method
        //-----------
        /// <summary>
        /// 受信処理開始制御
        /// </summary>
        public abstract void StartReceiveEventControl();
        /// <summary>
        /// 受信処理開始制御
        /// </summary>
        /// <param name="isCreateCache"></param>
        public abstract void StartReceiveEventControl(bool isCreateCache);
        /// <summary>
        /// 受信処理停止制御
        /// </summary>
        public abstract void StopReceiveEventControl();

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public abstract FunctionVersion FunctionVersion { get; }

        /// <summary>
        /// キャッシュ作成
        /// </summary>
        public static void CreateCache() { 
        
            // Each message gets its child object or field set before serializing. The returned
            // values are discarded, so the method has an effect only through what the
            // serialization calls themselves do.
            RptNotifyJobLogStatus rptNotifyJobLogStatus = new RptNotifyJobLogStatus();
            rptNotifyJobLogStatus.DeviceInformation = new IF.RptNotifyJobLogStatusNS.DeviceInformation();
            rptNotifyJobLogStatus.XmlDeserialize(rptNotifyJobLogStatus.XmlSerialize());

            ReqConnect reqconnect = new ReqConnect();
            reqconnect.Langcode = "1";
            reqconnect.XmlDeserialize(reqconnect.XmlSerialize());

            ResConnect resconnect = new ResConnect();
            resconnect.Result = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result();
            resconnect.XmlDeserialize(resconnect.XmlSerialize());
        }

        //--------
        // event
        //--------
        /// <summary>
        /// 通知(受信)jobログ状態
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEventNotifyJobLogStatus(object sender, NotifyJobLogStatusEventArgs e)
        {
            // Invokes the event field without a null check, so at least one handler must be
            // subscribed before a subclass raises it; with none, a NullReferenceException is
            // thrown.
            this.EventNotifyJobLogStatus(sender, e);
        }
        /// <summary>
        /// 接続
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // Same precondition as above: raising with no subscriber throws
            // NullReferenceException.
            this.EventConnect(sender, e);
        }

        //-----
        // 属性
        //-----
        public DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo MFPLogInfo
        {
            // Write-only; the value is kept in the protected field for subclasses to read.
            set { this.m_MFPLogInfo = value; }
        }

    }
    #endregion
}
