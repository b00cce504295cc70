/*
 * Converts the SDK-internal common library settings into the message library's
 * CommonLibrarySetting. Both types share the same simple name, so the parameter is fully qualified
 * with the SequenceGeneralBrowserLibrary namespace, while the unqualified name resolves to the
 * message-library type through the using directive. Copying is delegated to CopyValue.CopyTo with
 * a two-row table.
 */
using System;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.CommonLibrarySettingNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	/// 共通ライブラリ設定メソッドを変換する
	/// </summary>
	internal class InitCommonLibrarySettingParameter {
        #region コンストラクタ
        /// <summary>
        /// 共通ライブラリ設定メソッドを変換するInitCommonLibrarySettingParameterクラスのインスタンスを初期化する。
        /// </summary>
		public InitCommonLibrarySettingParameter() {
		}
        #endregion
		
		#region InitCommonLibrarySettingParameter の静的メンバ
		/// <summary>
		/// SequenceGeneralBrowser-SDK内部のオブジェクトから、SDKから返却するメッセージを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>返却メッセージとして使用するオブジェクト</returns>
		public static CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input) {
			string[,] paramArray;
			// Both columns are identical because the two types share their simple name. The table
			// alone does not say which side is source and which is target; the argument order of
			// CopyTo does.
			paramArray = new string[2, 2] { 
				{"CommonLibrarySetting.LogInfo" , "CommonLibrarySetting.LogInfo"},
				{"CommonLibrarySetting.CheckDataInfo" , "CommonLibrarySetting.CheckDataInfo"},
			};

			// This is the message-library CommonLibrarySetting, newly created for each call.
			CommonLibrarySetting output = new CommonLibrarySetting();
			// The CopyTo flag is true because the message-library object is the target.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// The returned settings hold the LogInfo and CheckDataInfo members passed through
			// CopyTo.
			return output;
		}
		#endregion
	}
}
