/*
 * Kind of device that GetDeviceType in DeviceManager reports.
 */
namespace ElteLix.Mfp.Utils.Oxpd.Enum
{
	public enum DeviceType
	{
		Unknown,
		SingleFunctionPrinter,
		MultiFunctionPrinter
	}
}
