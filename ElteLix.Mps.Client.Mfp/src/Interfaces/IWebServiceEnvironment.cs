namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// The base address under which every web application of the service is hosted, ending in "/".
    /// </summary>
    public interface IWebServiceEnvironment
    {
        string BaseUrl { get; }
    }
}
