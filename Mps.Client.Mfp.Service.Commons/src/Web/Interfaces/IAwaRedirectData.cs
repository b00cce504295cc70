using System.Collections.Generic;

namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    /// <summary>
    /// What a redirect to the print-release app carries. Partial: members other users need are
    /// declared in files of their own.
    /// </summary>
    public partial interface IAwaRedirectData
    {
        string BaseUri { get; set; }
        string EncodedVendorApi { get; set; }
        string SessionId { get; set; }
        string UI { get; set; }
        string Vendor { get; set; }
        List<string> Other { get; set; }
    }
}
