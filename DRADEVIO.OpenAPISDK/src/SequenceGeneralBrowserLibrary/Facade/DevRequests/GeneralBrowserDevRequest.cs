using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
	/// <summary>
	/// 機器アプリケーション要求の基本となる要求クラス
	/// </summary>
	public class GeneralBrowserDevRequest : IDevRequest
	{
		#region メンバ変数

		/// <summary>
		/// MACアドレス
		/// </summary>
		protected string m_MacAddress;

		/// <summary>
		/// セッションID
		/// </summary>
		protected string m_SessionID;

		/// <summary>
		/// MFPノード
		/// </summary>
		protected string m_MfpNode;

		/// <summary>
		/// メッセージ名
		/// </summary>
		protected string m_MessageName;
		#endregion

		#region 生成

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GeneralBrowserDevRequest()
		{
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// セッションID
		/// </summary>
		public string SessionID
		{
			// These properties have no setters. The protected fields are set only by derived
			// classes and stay null until a derived Parse fills them.
			get
			{
				return m_SessionID;
			}
		}

		/// <summary>
		/// MFPノード
		/// </summary>
		public string MfpNode
		{
			get
			{
				return m_MfpNode;
			}
		}

		/// <summary>
		/// OpenAPIメッセージ名
		/// </summary>
		public string OpenAPIMessageName
		{
			get
			{
				return m_MessageName;
			}
		}
		#endregion
	}
}
