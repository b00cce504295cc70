using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	///  SSL/TLS protocol type enum.
	/// </summary>
	///
	/// <remarks>
	/// SSL/TLS protocol type enum.
	/// </remarks>
    [Flags]
    public enum SslProtocolType {

		/// <summary>
		/// SSL 3.0 protocol.
		/// </summary>
		///
		/// <remarks>
		/// SSL 3.0 protocol.
		/// </remarks>
		Ssl3 = 0x01,

		/// <summary>
		/// TLS 1.0 protocol.
		/// </summary>
		///
		/// <remarks>
		/// TLS 1.0 protocol.
		/// </remarks>
		Tls = 0x02,

		/// <summary>
		/// TLS 1.1 protocol.
		/// </summary>
		///
		/// <remarks>
		/// TLS 1.1 protocol.
		/// </remarks>
		Tls11 = 0x04,

		/// <summary>
		/// TLS 1.2 protocol.
		/// </summary>
		///
		/// <remarks>
		/// TLS 1.2 protocol.
		/// </remarks>
		Tls12 = 0x08
	}
}
