using Autofac;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons
{
    public class ServiceCommonsAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<GlobalErrorHandlerBehavior>().As<IGlobalErrorHandlerBehavior>().SingleInstance();
            builder.RegisterType<AttestationTokenValidationBehavior>().As<IAttestationTokenValidationBehavior>().SingleInstance();
        }
    }
}
