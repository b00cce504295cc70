/*
 * Autofac registrations for the Toshiba common services: credential management, the SDK service,
 * and a deployment service exposed as the global settings client. All three get a new instance per
 * resolve, since Autofac's default lifetime is also per dependency.
 */
using Autofac;
using Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;
using Mps.Client.Mfp.Toshiba.Common.Implementation;
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using mps.client.mfp.deployment.common.Interface;
using Toshiba.Sdk.Implementation;
using Toshiba.Sdk.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Common
{
    public class ToshibaCommonAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<ToshibaCredentialManagement>().As<IToshibaCredentialManagement>();
            builder.RegisterType<ToshibaSdkService>().As<IToshibaSdkService>().InstancePerDependency();
            builder.RegisterType<SppDeploymentService>().As<IGlobalSettingsClient>().InstancePerDependency();
        }
    }
}
