/*
 * Wires the accounting service and its helpers into the Autofac container. AccountingService is
 * exposed only as JobLimitsDeviceClientPort. It, the JBA parser, the job accounting, the
 * job-limits parser and the conversion helper get a new instance per resolution, the last two
 * through Autofac's default lifetime. SppJobsService, WcfRequestDataResolver and the host
 * initializer are single shared instances for the container's lifetime.
 */
using Autofac;
using Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Obrefen.Accounting.Implementation;
using Mps.Client.Mfp.Obrefen.Accounting.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils.Implementation;
using Mps.Client.Mfp.Obrefen.Utils.Interface;
using Mps.Client.Mfp.Obrefen.Utils.Parsers;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Obrefen.Accounting
{
    public class ObrefenConvAuthAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<JbaParser>().As<IJbaParser>()
                .InstancePerDependency();

            builder.RegisterType<SppJobsService>().As<ISppJobsService>()
                .SingleInstance();

            builder.RegisterType<AccountingService>().As<JobLimitsDeviceClientPort>()
                .InstancePerDependency();

            builder.RegisterType<JobAccounting>().As<IJobAccounting>()
                .InstancePerDependency();
            // A factory builds the parser from a resolved ILogProvider alone, and the parser is
            // registered under its concrete type, so consumers such as AccountingService depend on
            // JobLimitsJobParser directly.
            builder.Register(ctx => new JobLimitsJobParser(ctx.Resolve<ElteLix.Mps.Client.Mfp.Interfaces.ILogProvider>())).As<JobLimitsJobParser>();
            builder.RegisterType<BeaconConversionHelper>().As<IBeaconConversionHelper>();
            builder.RegisterType<WcfRequestDataResolver>().As<IWcfRequestDataResolver>().SingleInstance();
            // As a singleton, the container hands out one initializer for the accounting service
            // address.
            builder.RegisterType<AccountingServiceHostInitializer>().As<IServiceHostInitializer>().SingleInstance();


        }
    }
}
