using System;
using System.Net.Http;

namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    public partial interface IAwaRedirecter
    {
        /// <summary>
        /// A 302 to the given address of the print-release app, which also gets the device and the
        /// vendor API.
        /// </summary>
        HttpResponseMessage Redirect(IAwaRedirectData redirectData, string assetId, Uri redirectUri);
    }
}
