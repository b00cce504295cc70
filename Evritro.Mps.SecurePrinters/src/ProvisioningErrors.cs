/*
 * Predefined provisioning errors, whose nested type defaults its context to
 * Constants.LegacyServiceName.
 */
namespace Evritro.Mps.SecurePrinters
{
	public class ProvisioningErrors
	{
		public class ProvisioningError
		{
			public ProvisioningError(string code, string context = Constants.LegacyServiceName)
			{
				Context = context;
				Code = code;
			}

			public string Context { get; }

			public string Code { get; }
		}

		/// <summary>
		/// A shared instance whose context is "SecurePrinterService".
		/// </summary>
		public static ProvisioningError AddressMismatch = new ProvisioningError("AddressMismatch");
		
	}
}
