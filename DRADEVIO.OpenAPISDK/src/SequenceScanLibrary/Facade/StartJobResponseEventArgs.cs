/*
 * Event data for a start-job response. It keeps the request being answered and an IP address,
 * which starts empty and is filled in only through the internal SetIPAddress.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	//BINgo Messages[ID=6][Protocol=Response]
	//Facade用引数クラス
	public class StartJobResponseEventArgs : ScanAppResponseEventArgs
	{
		#region メンバ変数
		// 序列開始アプリケーション要求
		private StartJobRequest m_StartJobRequest;

		// IPアドレス
		private string m_IPAddress;
		#endregion

		#region 構築

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="request">序列開始アプリケーション要求</param>		
		public StartJobResponseEventArgs(StartJobRequest request)
		{
			// Stores the OpenAPI message name in the base-class field.
			m_MessageName = "AppResExtStartJob";
			// The request is stored as passed, with no null check.
			m_StartJobRequest = request;
			m_IPAddress = string.Empty;
		}

		#endregion

		#region 外部設定用関数

		/// <summary>
		/// IPアドレスを設定
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		internal void SetIPAddress(string ipAddress)
		{
			m_IPAddress = ipAddress;
		}
		#endregion

		#region プロパティ
		public StartJobRequest StartJobRequest
		{
			get
			{
				return m_StartJobRequest;
			}
		}
		public string IPAddress
		{
			get
			{
				return m_IPAddress;
			}
		}
		#endregion
	}
}
