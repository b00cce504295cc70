/*
 * Builds redirect data for an HP session on a redirect object bound to the current request. The
 * asset id becomes the session id, and the UI, extra values, vendor and profile flag are copied
 * from the session data.
 */
using System;
using System.Net.Http;
using Evritro.MpsClientMfpHpClientAuth.Interface;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Extensions
{
    public static class HpAwaRedirectExtension
    {
        public static IAwaRedirectData ToAwaRedirectData(this IHpAuthSessionData ipqfsData, HttpRequestMessage request, Guid assetId)
        {
            return new AwaRedirectData(request)
            {
                SessionId = assetId.ToString(),
                UI = ipqfsData.UI,
                Other = ipqfsData.Other,
                Vendor = ipqfsData.Vendor,
                Profile = ipqfsData.Profile
            };
        }
    }
}
