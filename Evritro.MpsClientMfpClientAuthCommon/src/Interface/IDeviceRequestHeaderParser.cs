/*
 * Reads asset, customer, device and session ids and the attestation token from either typed
 * HttpRequestHeaders or a raw name-to-values dictionary. Asset and customer ids come back as Guid,
 * the rest as strings.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;

namespace Evritro.MpsClientMfpClientAuthCommon.Interface
{
	public interface IDeviceRequestHeaderParser
	{
		Guid GetAssetIdFromRequestHeaders(HttpRequestHeaders headers);
		Guid GetAssetIdFromDictionary(IDictionary<string, IEnumerable<string>> headers);

		Guid GetCustomerIdFromRequestHeaders(HttpRequestHeaders headers);

		string GetAttestationTokenFromRequestHeaders(HttpRequestHeaders headers);
		string GetDeviceIdFromDictionary(IDictionary<string, IEnumerable<string>> headers);

		string GetSessionIdFromRequestHeaders(HttpRequestHeaders Headers);

		string GetSessionIdFromDictionary(IDictionary<string, IEnumerable<string>> headers);
	}
}
