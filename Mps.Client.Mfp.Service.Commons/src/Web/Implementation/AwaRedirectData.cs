using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    /// <summary>
    /// Redirect data of a device request: the base address is the request's host over https, and
    /// the vendor API is that address plus the vendor, Base64-encoded as the app expects it.
    /// </summary>
    public partial class AwaRedirectData : IAwaRedirectData
    {
        private string _vendor;

        public AwaRedirectData(HttpRequestMessage request)
        {
            BaseUri = "https://" + request.RequestUri.Authority + "/";
        }

        public string BaseUri { get; set; }

        public string SessionId { get; set; }

        public string EncodedVendorApi { get; set; }

        public string VendorApi
        {
            get { return Encoding.UTF8.GetString(Convert.FromBase64String(EncodedVendorApi)); }
            set { EncodedVendorApi = Convert.ToBase64String(Encoding.UTF8.GetBytes(new Uri(value).AbsolutePath)); }
        }

        public string UI { get; set; }

        public string Vendor
        {
            get { return _vendor; }
            set
            {
                _vendor = value;
                VendorApi = BaseUri + _vendor + "/";
            }
        }

        public bool? Profile { get; set; }

        public List<string> Other { get; set; }
    }
}
