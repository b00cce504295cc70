/*
 * Adds the nullable Profile flag to the redirect data, so it can be true, false or not given.
 */
namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    public partial interface IAwaRedirectData
    {
        bool? Profile { get; set; }
    }
}
