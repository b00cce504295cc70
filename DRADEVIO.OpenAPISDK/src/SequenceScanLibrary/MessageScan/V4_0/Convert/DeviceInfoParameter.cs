/*
 * Converts a device-information response from the message layer (AppResExtGetDeviceInfo) into the
 * SDK's DeviceInfo object. The single static method builds a two-column table of property names,
 * creates an empty DeviceInfo, and passes the table, the input and the new object to
 * CopyValue.CopyTo. CopyTo fills the result. The class holds no fields, so separate calls share no
 * state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// 装置情報請求　応答部パラメーター解析クラスです。
	/// </summary>
	internal class DeviceInfoParameter
	{
		#region public メソッド

		/// <summary>
		/// 出力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DeviceInfo ToResSdkIF( AppResExtGetDeviceInfo input )
		{
			// Each row pairs a property path on AppResExtGetDeviceInfo, in the first column, with
			// the same-named path on DeviceInfo, in the second. The fifteen rows are the only
			// members this conversion names for CopyTo. A member added to both types must get its
			// own row here to be named.
			string[,] map = { { "AppResExtGetDeviceInfo.DeviceInformation",
                                 "DeviceInfo.DeviceInformation" },
						    { "AppResExtGetDeviceInfo.ScannerInformation",
                                 "DeviceInfo.ScannerInformation" },
						    { "AppResExtGetDeviceInfo.OpenAPIInformation",
                                 "DeviceInfo.OpenAPIInformation" },
						    { "AppResExtGetDeviceInfo.AuthenticationInformation",
                                 "DeviceInfo.AuthenticationInformation" },
						    { "AppResExtGetDeviceInfo.PanelInformation",
                                 "DeviceInfo.PanelInformation" },
						    { "AppResExtGetDeviceInfo.NetworkInformation",
                                 "DeviceInfo.NetworkInformation" },
						    { "AppResExtGetDeviceInfo.ScanFunctionInformation",
                                 "DeviceInfo.ScanFunctionInformation" },
						    { "AppResExtGetDeviceInfo.UserContact",
                                 "DeviceInfo.UserContact" },
						    { "AppResExtGetDeviceInfo.SupportFunction",
                                 "DeviceInfo.SupportFunction" },
						    { "AppResExtGetDeviceInfo.HDD",
                                 "DeviceInfo.HDD" },
                            { "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                                 "DeviceInfo.AuthenticationDeviceList" },
                            { "AppResExtGetDeviceInfo.Capability",
                                 "DeviceInfo.Capability" },
                            { "AppResExtGetDeviceInfo.PrintFunctionInformation",
                                 "DeviceInfo.PrintFunctionInformation" },
                            { "AppResExtGetDeviceInfo.InputStringLimitation",
                                 "DeviceInfo.InputStringLimitation" },
                            { "AppResExtGetDeviceInfo.JobLogInformation",
                                 "DeviceInfo.JobLogInformation" }};
			// Each call creates a new DeviceInfo, so every caller gets its own object. The flag is
			// false here, and the first map column names the input type.
			DeviceInfo result = new DeviceInfo();
			( new CopyValue() ).CopyTo( false, map, input, result );
			// The returned object holds whatever CopyTo placed in it. This method does no other
			// processing.
			return result;
		}
		#endregion
	}
}
