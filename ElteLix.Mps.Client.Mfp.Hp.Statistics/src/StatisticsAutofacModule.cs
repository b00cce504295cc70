/*
 * Registers the statistics services with Autofac. The job processor and the SPP authentication and
 * jobs services become shared singletons, the agent service comes from a factory, and the WCF host
 * initializer is a singleton.
 */
using System;
using Autofac;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpClientAuthCommon.Implementation;
using OXPd.Service.StatisticsAgent;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics
{
    public class StatisticsAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // One JobProcessor is shared by every agent service instance, so the jobs queued by
            // all notifications reach the same processor.
            builder.RegisterType<JobProcessor>().As<IJobProcessor>().SingleInstance();
            builder.RegisterType<SppAuthenticationService>().As<ISppAuthenticationService>().SingleInstance();
            builder.RegisterType<SppJobsService>().As<ISppJobsService>().SingleInstance();

            // The factory resolves each constructor dependency by name, and InstancePerDependency
            // yields a new service on every resolve.
            builder.Register(c => new StatisticsAgentService(c.Resolve<ElteLix.Mps.Client.Mfp.Interfaces.ILogProvider>(),
                c.Resolve<Func<string, ElteLix.Mps.Client.Mfp.Interfaces.ILoggerConfig>>(),
                c.Resolve<ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces.IStatisticsEnvironment>(),
                c.Resolve<IJobProcessor>(),
                c.Resolve<Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext.IServerContextIdSerializer>(),
                c.Resolve<ICustomerContextHelper>(),
                c.Resolve<ISiteServiceCache>())).As<IStatisticsAgentService>().InstancePerDependency();

            builder.RegisterType<StatisticsServiceHostInitializer>().As<IServiceHostInitializer>().SingleInstance();
        }
    }
}
