using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Interface
{
    /// <summary>
    /// The Authorization header parser of the web apps, which also finds the device a request comes from.
    /// </summary>
    public interface IAuthorizationHeaderParser : Standard.Interface.IAuthorizationHeaderParser
    {
        /// <summary>
        /// The asset id a device sends in its Authorization header: after the colon of a Basic
        /// "token:assetId" pair, or as the token itself.
        /// </summary>
        Task<Guid> GetAssetIdFromRequestAsync(HttpRequestMessage request);
    }
}
