/*
 * Holds the four settings objects that the communication control works with: address information,
 * common library settings, device communication settings and the receive function version list.
 * The constructor assigns nothing, so every property reads null until a caller sets it. Each
 * property is a bare get/set over its own field, with no validation or notification.
 */
#region using ディレクティブ
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
#endregion

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// Configurationクラスです。
	/// 通信管理コントロールが保持する通信関連の設定情報を格納しています。
	/// このクラスは通信管理用です。
	/// </summary>
	/// <remarks>
	/// アドレス情報、受信用通信設定情報、共通ライブラリ設定情報、送信用通信設定情報、受信用通信設定先情報を取得・設定します。
	/// ※ 各設定情報はクラスをnew生成する処理を実装してください。
	/// 　またDiposeは実施しないで下さい。
	/// </remarks>
	internal class Configuration
	{
		#region メンバ

		/// <summary>
		///	アドレス情報
		/// </summary>
		private AddressInfo m_AddressInfo;

		/// <summary>
		///	共通ライブラリ設定情報
		/// </summary>
		private CommonLibrarySetting m_CommonLibrarySetting;

		/// <summary>
		///	デバイス通信設定情報
		/// </summary>
		private DeviceCommunicationSetting m_DeviceCommunicationSetting;

		/// <summary>
		///	受信Function一覧情報
		/// </summary>
		private ReceiveFunctionVersionList m_ReceiveFunctionVersionList;
		#endregion

		#region メソッド

		/// <summary>
		/// Configurationクラスの新しいインスタンスを初期化します。
		/// </summary>
		public Configuration()
		{
		}
		#endregion

		#region プロパティ

		///	<value>アドレス情報を設定・取得します。</value>
		public AddressInfo AddressInfo
		{
			get
			{
				return this.m_AddressInfo;
			}
			set
			{
				// Stores whatever is passed, null included. Nothing here checks or converts the
				// value, so callers own its construction, as the remarks require.
				this.m_AddressInfo = value;
			}
		}

		///	<value>共通ライブラリ設定情報を設定・取得します。</value>
		public CommonLibrarySetting CommonLibrarySetting
		{
			get
			{
				return this.m_CommonLibrarySetting;
			}
			set
			{
				this.m_CommonLibrarySetting = value;
			}
		}

		///	<value>デバイス通信設定情報を設定・取得します。</value>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get
			{
				return this.m_DeviceCommunicationSetting;
			}
			set
			{
				this.m_DeviceCommunicationSetting = value;
			}
		}

		///	<value>受信Function一覧情報を設定・取得します。</value>
		public ReceiveFunctionVersionList ReceiveFunctionVersionList
		{
			get
			{
				// Same bare pattern as the other properties, and a null list is accepted.
				return this.m_ReceiveFunctionVersionList;
			}
			set
			{
				this.m_ReceiveFunctionVersionList = value;
			}
		}
		#endregion
	}
}
