namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Receive
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtGetApplicationInfoNS;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifyGetApplicationInfoNS;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifySetApplicationInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
    using System;
    using System.Reflection;

    /// <summary>
    /// SequenceLink Data
    /// </summary>
    /// <remarks>
    /// SequenceLinkのデータ領域
    /// </remarks>
#if INSIDE
    public class Receive : DevReqManager
#else
	internal class Receive : DevReqManager
#endif
    {
		#region フィールド

		private MainControlManager m_Main;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Receive
		/// </summary>
        /// <remarks>
        /// 受信用コンストラクタ
        /// </remarks>
        /// <param name="main">MainControlManager</param>
        public Receive(MainControlManager main)
            : base()
        {
            this.m_Main = main;
        }

		#endregion

		#region 受信制御メソッド

		/// <summary>
		/// イベント受信制御の開始を指示する
		/// </summary>
        /// <param name="isCreateCache">ポーリング受信キャッシュ作成フラグ</param>   
        /// <remarks>
        /// イベント受信制御を開始する。<br/>
        /// イベント受信制御開始後、MFPからのイベント通知を待つ処理状態となる。
        /// </remarks>
		public override void StartReceiveEventControl(bool isCreateCache)
        {
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StartReceiveEventControl(isCreateCache);

            m_Main.EventGetApplicationInfo += new GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);

        }
		/// <summary>
		/// イベント受信制御の開始を指示する
		/// </summary>
        /// <remarks>
        /// イベント受信制御を開始する。<br/>
        /// イベント受信制御開始後、MFPからのイベント通知を待つ処理状態となる。
        /// </remarks>
		public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

		/// <summary>
		/// イベント受信制御の停止を指示する
		/// </summary>
        /// <remarks>
        /// イベント受信制御を停止する。<br/>
        /// イベント受信制御停止後、MFPからのイベント通知は受信しない処理状態となる。
        /// </remarks>
		public override void StopReceiveEventControl()
        {
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();

            m_Main.EventGetApplicationInfo -= new GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo -= new NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo -= new NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// EventGetApplicationInfo受信イベント
        /// </summary>
        /// <remarks>
        /// GetApplicationInfo要求を受信
        /// </remarks>
        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            GetApplicationInfoEventArgs getApplicationInfoEventArgs = new GetApplicationInfoEventArgs();

            // Applicationのみ必要な情報
            getApplicationInfoEventArgs.IPAddress = e.IPAddress;
            getApplicationInfoEventArgs.FunctionVersion = new FunctionVersion();
            getApplicationInfoEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getApplicationInfoEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getApplicationInfoEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getApplicationInfoEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // 受信データ変換
                getApplicationInfoEventArgs.Request = V4_12.Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // 親クラスの同名イベントを呼ぶ
                base.OnEventGetApplicationInfo(this, getApplicationInfoEventArgs);

                // 応答データ作成
                e.Response = V4_12.Convert.EventGetApplicationInfoParameter.ToResMessage(getApplicationInfoEventArgs.Response);
            }
            catch (Exception ex)
            {
                // 例外時は「エラーを返す」を固定で返す
                e.Response = new DevResExtGetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventNotifyGetApplicationInfo受信イベント
        /// </summary>
        /// <remarks>
        /// NotifyGetApplicationInfo情報の収集を受信
        /// </remarks>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            NotifyGetApplicationInfoEventArgs notifyGetApplicationInfoEventArgs = new NotifyGetApplicationInfoEventArgs();

            // Applicationのみ必要な情報
            notifyGetApplicationInfoEventArgs.IPAddress = e.IPAddress;
            notifyGetApplicationInfoEventArgs.FunctionVersion = new FunctionVersion();
            notifyGetApplicationInfoEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            notifyGetApplicationInfoEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            notifyGetApplicationInfoEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            notifyGetApplicationInfoEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // 受信データ変換
                notifyGetApplicationInfoEventArgs.Request = V4_12.Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // 親クラスの同名イベントを呼ぶ
                base.OnEventNotifyGetApplicationInfo(this, notifyGetApplicationInfoEventArgs);

                // 応答データ作成
                e.Response = V4_12.Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(notifyGetApplicationInfoEventArgs.Response);
            }
            catch (Exception ex)
            {
                // 例外時は「エラーを返す」を固定で返す
                e.Response = new DevResExtNotifyGetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventNotifySetApplicationInfo受信イベント
        /// </summary>
        /// <remarks>
        /// NotifySetApplicationInfo情報の収集を受信
        /// </remarks>
        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            NotifySetApplicationInfoEventArgs notifySetApplicationInfoEventArgs = new NotifySetApplicationInfoEventArgs();

            // Applicationのみ必要な情報
            notifySetApplicationInfoEventArgs.IPAddress = e.IPAddress;
            notifySetApplicationInfoEventArgs.FunctionVersion = new FunctionVersion();
            notifySetApplicationInfoEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            notifySetApplicationInfoEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            notifySetApplicationInfoEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            notifySetApplicationInfoEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // 受信データ変換
                notifySetApplicationInfoEventArgs.Request = V4_12.Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // 親クラスの同名イベントを呼ぶ
                base.OnEventNotifySetApplicationInfo(this, notifySetApplicationInfoEventArgs);

                // 応答データ作成
                e.Response = V4_12.Convert.EventNotifySetApplicationInfoParameter.ToResMessage(notifySetApplicationInfoEventArgs.Response);
            }
            catch (Exception ex)
            {
                // 例外時は「エラーを返す」を固定で返す
                e.Response = new DevResExtNotifySetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            { 
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventNotifyCompleteSetApplicationInfo受信イベント
        /// </summary>
        /// <remarks>
        /// NotifyCompleteSetApplicationInfo情報の収集を受信
        /// </remarks>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs NotifyCompleteSetApplicationInfoEventArgs = new NotifyCompleteSetApplicationInfoEventArgs();

            // Applicationのみ必要な情報
            NotifyCompleteSetApplicationInfoEventArgs.IPAddress = e.IPAddress;
            NotifyCompleteSetApplicationInfoEventArgs.FunctionVersion = new FunctionVersion();
            NotifyCompleteSetApplicationInfoEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            NotifyCompleteSetApplicationInfoEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            NotifyCompleteSetApplicationInfoEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            NotifyCompleteSetApplicationInfoEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // 受信データ変換
                NotifyCompleteSetApplicationInfoEventArgs.Report = V4_12.Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);

                // 親クラスの同名イベントを呼ぶ
                base.OnEventNotifyCompleteSetApplicationInfo(this, NotifyCompleteSetApplicationInfoEventArgs);
            }
            catch (Exception ex)
            {
                string message = "Application exception occurred:" +
                    @"\" +
                    "Message: {0}" +
                    @"\" +
                    "Source : {1}" +
                    @"\" +
                    "Type   : {2}" +
                    @"\" +
                    "Name   : {3}";

                SDKTrace.Fatal(string.Format(message, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

		/// <summary>
		/// アプリケーションエラー時の応答(NACK)の結果を作る
		/// </summary>
		private Result GetNackResultByApplicationError(string description, string errorCode)
		{
			Result result = new Result();

			result.ResultInfo = "2";

			result.ErrorInfo = new ErrorInfo();
			result.ErrorInfo.Code = errorCode;
			result.ErrorInfo.Description = "Application Error" +
				@"\" +
				@"\" +
				"Please try again later," +
				@"\" +
				"or contact a system administrator." +
				@"\" +
				@"\" +
				"[Detail]" +
				@"\" +
				description;

			return result;
		}

		#endregion

		#region プロパティ

		/// <summary>
        /// このライブラリのバージョン
        /// </summary>
        /// <remarks>
        /// <para>
        /// このライブラリのバージョンを返す
        /// </para>
        /// </remarks>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // MainControlManagerに置かれている情報
                FunctionVersion result = new FunctionVersion();
                result.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return result;
            }
        }
		#endregion
    }
}
