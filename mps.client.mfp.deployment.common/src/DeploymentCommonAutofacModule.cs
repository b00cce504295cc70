/*
 * Registers the certificate provider, device setup details and customer secrets with Autofac; each
 * is resolved through its interface and, by Autofac's default, created anew for each resolution.
 */
using Autofac;
using mps.client.mfp.deployment.common.Implementation;
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common
{
    public class DeploymentCommonAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<CertificateProvider>().As<ICertificateProvider>();
            builder.RegisterType<DeviceSetupDetails>().As<IDeviceSetupDetails>();
            builder.RegisterType<CustomerSecrets>().As<ICustomerSecrets>();
        }
    }
}
