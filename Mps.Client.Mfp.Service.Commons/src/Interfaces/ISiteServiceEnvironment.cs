namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Where the site service of this installation runs.
    /// </summary>
    public interface ISiteServiceEnvironment
    {
        /// <summary>
        /// The site service runs in the cloud rather than on this machine.
        /// </summary>
        bool IsCloudBasedSiteService { get; }
    }
}
