using System.Net.Http;

namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    public partial interface IAwaRedirecter
    {
        /// <summary>
        /// A new 302 response to the print-release app.
        /// </summary>
        HttpResponseMessage RedirectPrintApp(IAwaRedirectData redirectData);
    }
}
