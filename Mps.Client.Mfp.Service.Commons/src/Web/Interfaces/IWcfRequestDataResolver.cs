namespace Mps.Client.Mfp.Service.Commons.Web.Interfaces
{
    /// <summary>
    /// The IP address of the caller of the WCF request being handled.
    /// </summary>
    public interface IWcfRequestDataResolver
    {
        string GetIpAddress();
    }
}
