using System.Net.Http;

namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    /// <summary>
    /// Sends the device on to the print-release app. Partial: members other users need are
    /// declared in files of their own.
    /// </summary>
    public partial interface IAwaRedirecter
    {
        /// <summary>
        /// Turns the given response into a 302 to the print-release app.
        /// </summary>
        HttpResponseMessage GenerateRedirect(HttpResponseMessage response, IAwaRedirectData redirectData);
    }
}
