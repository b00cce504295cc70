using Autofac;
using Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy
{
    /// <summary>
    /// The services over the data service that the device services share; the data service client
    /// itself is registered by the program, with its address.
    /// </summary>
    public class SecureJobIndexerProxyAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<ScannedDataService>().As<IScannedDataService>();
            builder.RegisterType<UserBillingService>().As<IUserBillingService>().SingleInstance();
            builder.RegisterType<SppCostPresentationService>().As<ISppCostPresentationService>().SingleInstance();
            builder.RegisterType<ServiceClientTracingLogAdapter>().AsSelf().SingleInstance();
            // Single: each construction adds a tracing interceptor of its own.
            builder.RegisterType<SppDeploymentService>().As<ISppDeploymentService>().As<mps.client.mfp.deployment.common.Interface.IGlobalSettingsClient>().SingleInstance();
        }
    }
}
