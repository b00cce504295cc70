namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	public class Device
	{
		public string Address { get; set; }

		public string Hostname { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }

		/// <summary>
		/// Address when set, else Hostname.
		/// </summary>
		public string Host => string.IsNullOrEmpty(Address) ? Hostname : Address;
	}
}
