/*
 * Pairs a device's user interface identifier with its control panel id.
 */
using ElteLix.Mfp.Utils.Oxpd.Enum;

namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	public class UiAttributes
	{
		public UserInterfaceId UserInterfaceId { get; set; }

		public string ControlPanelId { get; set; }
	}
}
