namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations
{
	/// <summary>
	/// WebServiceAccess情報要求時の入力情報
	/// </summary>
	public enum WebServiceAccessInfoRequestType
	{
		/// <summary>
		/// 疎通経路テスト時の入力情報が不要な場合
		/// </summary>
		NotRequired = 1,

		/// <summary>
		/// 疎通経路テスト時の入力情報が必要な場合
		/// </summary>
		ShowInputScreen = 3,

		/// <summary>
		/// 初期値
		/// </summary>
		Undefined = -1,
	}

	/// <summary>
	/// 認証アプリ履歴保存動作状態
	/// </summary>
	public enum OperationType
	{
		/// <summary>
		/// 履歴保存用認証アプリの登録を行う。
		/// </summary>
		Register = 1,

		/// <summary>
		/// 履歴保存用認証アプリの削除を行う。
		/// </summary>
		Delete = 2,

		/// <summary>
		/// 初期値
		/// </summary>
		Undefined = -1,
	}
}
