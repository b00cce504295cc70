/*
 * Holds only an application server's address, as a string.
 */
namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	public class ApplicationServer
	{
		public string Address { get; set; }
	}
}
