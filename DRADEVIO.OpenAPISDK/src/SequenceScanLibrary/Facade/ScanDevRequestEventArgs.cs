/*
 * Base class for scan event data raised by device requests. Its constructor converts the
 * interface-layer function version into the facade FunctionVersion and passes it, with the IP and
 * MAC, to DevRequestEventArgs. It also stores the application setting info for derived event data.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
	
	/// <summary>
	/// スキャンアプリの機器からの要求引数クラスの基底クラス
	/// </summary>
	public abstract class ScanDevRequestEventArgs : DevRequestEventArgs
	{
		#region メンバ変数

		/// <summary>
		/// アプリケーション設定情報
		/// </summary>
		private GeneralBrowserApplicationSettingInfo m_ApplicationSettingInfo;
		#endregion

		#region 生成

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		/// <param name="macAddress">MACアドレス</param>
		/// <param name="functionVersion">適合しているOpenAPIのバージョン情報</param>
		/// <param name="applicationSettingInfo">アプリケーション設定情報</param>
		public ScanDevRequestEventArgs(string ipAddress,string macAddress,DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,GeneralBrowserApplicationSettingInfo applicationSettingInfo):base(ipAddress,macAddress,ToFunctionVersion(functionVersion))
		{
			// The setting info is stored as given, and null is not rejected here.
			m_ApplicationSettingInfo = applicationSettingInfo;
		}

		/// <summary>
		/// IF層の構造をFacade層の構造に変換
		/// </summary>
		/// <param name="source">IF層の構造</param>
		/// <returns>Facade層の構造</returns>
		/// <exception cref="System.ArgumentNullException">source is null</exception>
		private static FunctionVersion ToFunctionVersion(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion source)
		{
			// This method is static because it runs in the base-constructor call, before this
			// instance exists.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			FunctionVersion version = new FunctionVersion();
			// Int32.Parse throws on null or non-numeric text, so a malformed version stops the
			// event from being built. The cast does not check that the number is a defined
			// ApplicationType. For example, Major "2" and Minor "10" become 2 and 10.
			version.ApplicationType = (ApplicationType) Int32.Parse(source.ApplicationType);
			version.Major = Int32.Parse(source.Major);
			version.Minor = Int32.Parse(source.Minor);
			version.Special = source.Special;
			return version;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// アプリケーション設定情報
		/// </summary>
		public GeneralBrowserApplicationSettingInfo ApplicationSettingInfo
		{
			get
			{
				return m_ApplicationSettingInfo;
			}
		}
		#endregion

    }
}
