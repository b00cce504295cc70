namespace ElteLix.Mfp.Utils.Oxpd.Enum
{
	/// <summary>
	/// The numeric user interface id the device reports among its UI attributes.
	/// </summary>
	public enum UserInterfaceId : uint
	{
		None = 0,
		Lite = 1
	}
}
