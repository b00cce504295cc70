/*
 * Names of the request headers that carry the session, device, asset and customer ids and the
 * attestation token.
 */
namespace Evritro.MpsClientMfpClientAuthCommon.Constants
{
	public static class RequestHeaderConstants
	{
		public const string SessionIdHeader = "X-Evritro-SessionId";
		public const string DeviceIdHeader = "X-Evritro-DeviceId";
		public const string AssetIdHeaderKey = "X-Evritro-AssetId";
		public const string CustomerIdHeaderKey = "X-Evritro-CustomerId";
		public const string AttestationTokenHeaderKey = "X-Evritro-AttestationToken";
	}
}
