/*
 * Contract for turning an HTTP response plus redirect data into a redirect response.
 */
using System.Net.Http;

namespace Evritro.MpsClientMfpClientAuthCommon.Interface
{
	public interface IAwaRedirecter
	{
		HttpResponseMessage GenerateRedirect(HttpResponseMessage response,
			IAwaRedirectData redirectData);
	}
}
