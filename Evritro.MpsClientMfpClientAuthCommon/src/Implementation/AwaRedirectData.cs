/*
 * Holds the values AwaRedirecter puts into a redirect query. BaseUri is fixed at construction from
 * the request's authority, and setting Vendor derives VendorApi from it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Evritro.MpsClientMfpClientAuthCommon.Interface;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
    public class AwaRedirectData : IAwaRedirectData
    {
        private HttpRequestMessage _request;
        private string _vendor;

        public AwaRedirectData(HttpRequestMessage request)
        {
            this._request = request;
            BaseUri = "https://" + this._request.RequestUri.Authority + "/";
        }

        public string BaseUri { get; set; }

        public string SessionId { get; set; }

        /// <summary>
        /// Only the path survives: the setter requires an absolute URI and stores the Base64 of its
        /// AbsolutePath, and the getter decodes that path. Reading before anything is set fails,
        /// because EncodedVendorApi is null.
        /// </summary>
        public string VendorApi { 
            get
            {
                var bytes = Convert.FromBase64String(EncodedVendorApi);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            set
            {
                var uri = new Uri(value);
                var path = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(uri.AbsolutePath));
                EncodedVendorApi = path;
            }
        }

        public string EncodedVendorApi { get; set; }

        public string UI { get; set; }

        public string Vendor { 
            get
            {
                return this._vendor;
            }
            // Relies on BaseUri already being set. For example, vendor "v1" sets VendorApi to
            // BaseUri + "v1/", so EncodedVendorApi becomes the Base64 of "/v1/".
            set
            {
                this._vendor = value;
                VendorApi = this.BaseUri + this._vendor + "/";
            }
        }

        public bool? Profile { get; set; }

        public List<string> Other { get; set; }
    }
}
