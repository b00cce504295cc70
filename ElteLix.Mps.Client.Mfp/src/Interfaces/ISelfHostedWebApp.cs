using Autofac;

namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// A web application that the service hosts itself at its own web address.
    /// </summary>
    public interface ISelfHostedWebApp
    {
        void SetDependencyResolver(ILifetimeScope scope);

        void Start();

        void Stop();

        void Shutdown();
    }
}
