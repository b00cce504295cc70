/*
 * Settable values for building a redirect: base URI, plain and encoded vendor API, session id, UI,
 * vendor and extras.
 */
using System.Collections.Generic;
namespace Evritro.MpsClientMfpClientAuthCommon.Interface
{
	public interface IAwaRedirectData
	{
		string BaseUri { get; set; }
		string EncodedVendorApi { get; set; }
		string VendorApi { get; set; }
		string SessionId { get; set; }
		string UI { get; set; }
		string Vendor { get; set; }
		List<string> Other { get; set; }
	}
}
