using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	/// <summary>
	/// Describes which fields hold the username and passwords for a family of devices, looked up by
	/// Name.
	/// </summary>
	public class AdminCredentialsSchema
	{
		// Name is the key for the schema.
		public string Name { get; set; }

		public string UsernameFieldName { get; set; }

		/// <summary>
		/// Listed in the same order as AdminCredentials.Passwords, one field name per position.
		/// </summary>
		public List<string> PasswordFieldNames { get; set; }
		
		// Probably unnecessary but may as well record 
		// the defaults against the schemas.
		internal string UsernameDefault { get; set; }
		
		internal List<string> PasswordDefaults { get; set; }
	}
}
