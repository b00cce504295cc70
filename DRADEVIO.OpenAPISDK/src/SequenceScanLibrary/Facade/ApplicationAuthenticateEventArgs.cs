/*
 * Event data for a device authentication request without screen information. The base constructor
 * converts the device's function version first. Then the raw ReqAuthenticate is wrapped in an
 * ApplicationAuthenticateRequest, which parses it immediately, and an empty
 * ApplicationAuthenticateResponse is created for the handler to fill in.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	//BINgo Messages[ID=19][Protocol=Event]
	//機器アプリケーション認証要求（画面情報なし）の引数クラス
	public class ApplicationAuthenticateEventArgs : ScanDevRequestEventArgs
    {		
		#region メンバ変数
		//	機器アプリケーション認証要求（画面情報なし）
		private ApplicationAuthenticateRequest m_Request;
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
		/// <param name="request">機器アプリケーション認証要求（画面情報なし）</param>
		/// <param name="applicationSetting">アプリケーション設定情報</param>
        public ApplicationAuthenticateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqAuthenticate request, CommonLibrary.Facade.GeneralBrowserApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
			// Parsing runs inside this constructor, so a null request throws ArgumentNullException
			// before the event can be raised.
			m_Request = new ApplicationAuthenticateRequest(request);	
			m_Response = new ApplicationAuthenticateResponse();
		}
		#endregion

		#region プロパティ
		public ApplicationAuthenticateRequest Request
		{
			get
			{
				return m_Request;
			}
		}
		/// <summary>
		/// There is no setter, so handlers fill in this one instance rather than replacing it.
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
