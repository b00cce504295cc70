namespace Mps.Client.Mfp.Service.Commons.WebDav.Interfaces
{
    /// <summary>
    /// The WebDAV server's folder on this machine, into which the devices put their scans.
    /// </summary>
    public interface IWebDavEnvironment
    {
        /// <summary>
        /// The WebDAV server's root folder; each vendor's scans come into a subfolder of it.
        /// </summary>
        string WebDavPath { get; }
    }
}
