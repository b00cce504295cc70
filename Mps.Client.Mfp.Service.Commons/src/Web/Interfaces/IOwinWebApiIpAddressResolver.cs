namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    /// <summary>
    /// The IP address of the caller of the Web API request being handled.
    /// </summary>
    public interface IOwinWebApiIpAddressResolver
    {
        string GetIpAddress();
    }
}
