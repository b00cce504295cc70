/*
 * Registers this assembly's deployment types with Autofac so the setup pipeline can resolve vendor
 * providers, handlers, setup details, result objects and two hand-built factories. Two
 * IVendorSpecificSetupProvider implementations are registered, so a consumer that resolves the
 * collection sees both and picks one through SupportsVendor. The result types are registered as
 * themselves, which lets Autofac supply Func<InstallResult> and similar delegates that create a
 * fresh object on each call. The provisioner factory at the end turns a raw setup dictionary into
 * parsed details and a provisioner wired with logging, the auth environment and certificate
 * access.
 */
using System;
using System.Collections.Generic;
using Autofac;
using mps.client.mfp.deployment.common.Implementation;
using mps.client.mfp.deployment.common.Interface;
using Mps.Client.Mfp.HpWorkpath.Deployment.Implementation;
using Mps.Client.Mfp.HpWorkpath.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.HpWorkpath.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment
{
    public class HpDeploymentAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<HpDeviceSetupHandlerProvider>()
                .As<IVendorSpecificSetupProvider>()
                .InstancePerDependency();

            builder.RegisterType<HpDeviceSetupHandler>()
                .As<IHpDeviceSetupHandler>();

            builder.RegisterType<HpSettingsValidator>()
                .As<IHpSettingsValidator>();

            builder.RegisterType<HpDeviceSetupDetails>()
                .As<IHpDeviceSetupDetails>();

            builder.RegisterType<OxpdServiceRegistrant>()
                .As<IOxpdServiceRegistrant>();

            builder.RegisterType<HpWorkpathDeviceSetupHandlerProvider>()
                .As<IVendorSpecificSetupProvider>()
                .InstancePerDependency();

            builder.RegisterType<HpWorkpathDeviceSetupDetails>()
                .As<IDeviceSetupDetails>()
                .InstancePerDependency();

            builder.RegisterType<HpWorkpathDeviceSetupHandler>()
                .As<IHpWorkpathDeviceSetupHandler>()
                .InstancePerDependency();

            builder.RegisterType<GenericResult>()
                .AsSelf();

            builder.RegisterType<CheckInstallResult>()
                .AsSelf();

            builder.RegisterType<InstallResult>()
                .AsSelf();

            builder.RegisterType<UninstallResult>()
                .AsSelf();

            // Supplies the Func<String, HpWorkpathDeploymentException> that
            // HpWorkpathDeviceSetupHandler uses to create the exception it throws; each call wraps
            // the given message in a new instance.
            builder.Register<Func<String, HpWorkpathDeploymentException>>((ctx) =>
            {
                return (message) => { return new HpWorkpathDeploymentException(message); };
            });

            builder.Register<Func<IDictionary<String, String>, IHpWorkpathProvisioner>>(ctx =>
            {

                // The ctx passed to a registration delegate must not be kept for later use, so a
                // separate IComponentContext is resolved here and captured by the returned lambda,
                // which runs after this delegate has returned.
                var context = ctx.Resolve<IComponentContext>();
                // Each call builds new setup details with new rather than through the container,
                // so the dictionary passed in is the one parsed; a null dictionary makes that
                // constructor throw before any provisioner exists.
                return deviceDetails =>
                {
                    var logger = context.Resolve<ILogProvider>();
                    
                    var setupDetails =
                    new HpWorkpathDeviceSetupDetails(
                        deviceDetails,
                        logger);
                    var authServiceEnvironment=context.Resolve<IAuthServiceEnvironment>();
                    var genericResultFactory = context.Resolve<Func<GenericResult>>();
                    var certificateProvider = context.Resolve<ICertificateProvider>();
                    return new HpWorkpathProvisioner(
                        logger,
                        setupDetails,
                        genericResultFactory, authServiceEnvironment,
                        certificateProvider);
                };
            }).As<Func<IDictionary<String, String>, IHpWorkpathProvisioner>>();
        }
    }
}
