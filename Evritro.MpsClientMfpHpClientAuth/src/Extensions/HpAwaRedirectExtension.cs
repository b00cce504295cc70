/*
 * Converts HP auth session data and the incoming request into redirect data for the redirecter,
 * copying the UI, Other, Vendor and Profile values and using the device's asset id as the session
 * id.
 */
using Evritro.MpsClientMfpClientAuthCommon.Implementation;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpHpClientAuth.Interface;
using System;
using System.Net.Http;

namespace Evritro.MpsClientMfpHpClientAuth.Extensions
{
    public static class HpAwaRedirectExtension
    {
        public static IAwaRedirectData ToAwaRedirectData(this IHpAuthSessionData ipqfsData, HttpRequestMessage request, Guid assetId)
        {
            // DeviceAddress, DeviceId, AW and ServerContextId are not carried into the redirect
            // data.
            var awaRedirectData = new AwaRedirectData(request)
            {
                SessionId = assetId.ToString(),
                UI = ipqfsData.UI,
                Other = ipqfsData.Other,
                Vendor = ipqfsData.Vendor,
                Profile = ipqfsData.Profile
            };

            return awaRedirectData;
        }
    }
}
