/*
 * Builds a new 302 to the print-release app from the redirect data alone, through
 * GenerateRedirect.
 */
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    public partial class AwaRedirecter
    {
        public HttpResponseMessage RedirectPrintApp(IAwaRedirectData redirectData)
        {
            return GenerateRedirect(new HttpResponseMessage(), redirectData);
        }
    }
}
