/*
 * Reports an asset's admin username and, for each password slot, whether it still holds a default.
 */
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class AdminCredentialsStatus
	{
		public string Username { get; set; }

		public bool UsernameIsDefault { get; set; }
		
		public List<bool> PasswordsAreDefault { get; set; }
	}
}
