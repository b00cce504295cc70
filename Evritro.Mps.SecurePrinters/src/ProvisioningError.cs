/*
 * An error reported during provisioning, with its context, code, message and string parameters.
 */
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class ProvisioningError
	{
		public string Context { get; set; }

		public string Code { get; set; }

		public string Message { get; set; }

		public IDictionary<string, string> Parameters { get; set; }
	}
}
