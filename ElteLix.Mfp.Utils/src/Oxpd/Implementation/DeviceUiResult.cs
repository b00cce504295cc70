/*
 * Describes a device user interface: identifier plus type and size strings.
 */
using ElteLix.Mfp.Utils.Oxpd.Enum;

namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	public class DeviceUiResult
	{
		public UserInterfaceId UiId { get; set; }

		public string UiType { get; set; }

		public string UiSize { get; set; }
	}
}
