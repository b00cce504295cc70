namespace ElteLix.Mfp.Utils.Oxpd.Enum
{
	/// <summary>
	/// Touchscreen class of a device, from the look and feel of its OXPd UI profile.
	/// </summary>
	public enum DeviceUserInterface
	{
		Rigel1,
		CSeries,
		EsSeries,
		BlackAndWhiteWide,
		ColorWide,
		Sfps
	}
}
