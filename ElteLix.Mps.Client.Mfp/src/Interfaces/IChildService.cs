using System;

namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// A background service that the host starts after the web applications and stops before them.
    /// </summary>
    public interface IChildService : IDisposable
    {
        void Start();

        void Stop();
    }
}
