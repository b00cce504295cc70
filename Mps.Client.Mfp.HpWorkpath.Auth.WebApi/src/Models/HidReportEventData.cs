/*
 * Holds one HID report event as settable properties with no logic; report items use the HidReport
 * type from OXPd.Service.Accessories.
 */
using OXPd.Service.Accessories;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Models
{
	public class HidReportEventData
	{
		public int VendorId { get; set; }

		public int ProductId { get; set; }

		public string SerialNumber { get; set; }

		public string ServerContextId { get; set; }

		public long Ordinal { get; set; }

		public string[] EData { get; set; }

		public HidReport[] Reports { get; set; }
	}
}
