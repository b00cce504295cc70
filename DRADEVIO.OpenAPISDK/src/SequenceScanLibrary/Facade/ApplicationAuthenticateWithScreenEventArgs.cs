/*
 * Event data for a device authentication request that carries screen information. It mirrors the
 * variant without a screen, except that ApplicationAuthenticateWithScreenRequest parses the raw
 * ReqAuthenticate and also turns its CustomAuthValue into a panel screen. The base constructor
 * converts the function version before either object here is built, and the response starts empty
 * for the handler to complete.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	//BINgo Messages[ID=39][Protocol=Event]
	//機器アプリケーション認証要求（画面情報あり）の引数クラス
	public class ApplicationAuthenticateWithScreenEventArgs : ScanDevRequestEventArgs
	{
		#region メンバ変数
		//	機器アプリケーション認証要求（画面情報あり）
		private ApplicationAuthenticateWithScreenRequest m_Request;
		// 機器アプリケーション認証応答
		private ApplicationAuthenticateResponse m_Response;
		#endregion

		#region 構築

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		/// <param name="macAddress">MACアドレス</param>
		/// <param name="functionVersion">適合しているOpenAPIのバージョン情報</param>
		/// <param name="request">機器アプリケーション認証要求（画面情報あり）</param>
		/// <param name="applicationSetting">アプリケーション設定情報</param>
		public ApplicationAuthenticateWithScreenEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqAuthenticate request, GeneralBrowserApplicationSettingInfo applicationSetting) : base(ipAddress, macAddress, functionVersion,  applicationSetting)
		{
			// The parse inside this constructor throws ArgumentNullException for a null request.
			m_Request = new ApplicationAuthenticateWithScreenRequest(request);	
			m_Response = new ApplicationAuthenticateResponse();
		}

		#endregion

		#region プロパティ
		public ApplicationAuthenticateWithScreenRequest Request
		{
			get
			{
				return m_Request;
			}
		}
		/// <summary>
		/// The reference is read-only, so a handler sets the result and error fields on this
		/// instance itself.
		/// </summary>
		public ApplicationAuthenticateResponse Response
		{
			get
			{
				return m_Response;
			}
		}
		#endregion
	}
}
