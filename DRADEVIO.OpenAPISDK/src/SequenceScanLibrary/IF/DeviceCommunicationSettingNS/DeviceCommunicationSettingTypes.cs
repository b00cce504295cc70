/*
 * Enumerations for device communication: whether a single function version or any function version
 * is received, and combinable SSL/TLS protocol flags.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
	public enum ReceiveFunctionVersionType
	{
		Single = 0,
		AnyFunctionVersion = 1,
	}

	/// <summary>
	/// The values are powers of two, so they combine; for example, Tls11 | Tls12 is 12.
	/// </summary>
	[Flags]
	public enum SslProtocolType
	{
		Ssl3 = 1,
		Tls = 2,
		Tls11 = 4,
		Tls12 = 8,
	}
}
