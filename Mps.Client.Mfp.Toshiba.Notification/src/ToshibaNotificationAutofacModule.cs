/*
 * Registers the Toshiba notification components in Autofac. EventReceiver is resolved per
 * dependency as the WCF callback contract. EventReceiverHostInitializer is one shared instance
 * exposed as IServiceHostInitializer. The ServiceHost and Uri registrations read typed parameters.
 * This is what lets Autofac supply the Func<Type, Uri, ServiceHost> and Func<string, Uri>
 * factories the initializer takes, since calling such a factory passes its arguments as typed
 * parameters. The job data types and helpers use the default lifetime, which gives a new instance
 * per resolution.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Mps.Client.Mfp.Toshiba.JobTracking.Controllers;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;
using Mps.Client.Mfp.Toshiba.JobTracking.Interfaces;
using Mps.Client.Mfp.Toshiba.Notification.Implementation;
using Mps.Client.Mfp.Toshiba.Notification.Interface;
using System.ServiceModel;
using Mps.Client.Mfp.Toshiba.Common.Implementation;
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Toshiba.Sdk.EventService;

namespace Mps.Client.Mfp.Toshiba.Notification
{
    public class ToshibaNotificationAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<EventReceiver>().As<EventServicePortTypeCallback>().InstancePerDependency();
            // This registration lets EventReceiver receive an ArgumentNullException through its
            // constructor; each resolution creates a new one.
            builder.RegisterType<ArgumentNullException>().As<ArgumentNullException>();
            builder.RegisterType<UserEventHandler>().As<IUserEventHandler>().InstancePerDependency();
            builder.Register<ServiceHost>((ctx, param) =>
            {
                // Parameters are matched by type, not by position, which works here because Type
                // and Uri are distinct types.
                var serviceType = param.TypedAs<Type>();
                var address = param.TypedAs<Uri>();
                return new ServiceHost(serviceType, address);
            }).As<ServiceHost>().InstancePerDependency();
            // The string argument must be an absolute URI, or the Uri constructor throws
            // UriFormatException.
            builder.Register((ctx, param) => new Uri(param.TypedAs<string>())).As<Uri>().InstancePerDependency();
            // These concrete classes are registered without interfaces, so consumers resolve them
            // by their class type.
            builder.RegisterType<List<PageEvent>>();
            builder.RegisterType<JobData>();
            builder.RegisterType<JobInnerData>();
            builder.RegisterType<ToshibaJobEvent>();
            builder.RegisterType<PageEvent>();
            builder.RegisterType<JobDataScanningInfo>();
            builder.RegisterType<JobDataPrintingInfo>();
            builder.RegisterType<JobDataFaxingInfo>();
            builder.RegisterType<BeaconConversionHelper>().As<IBeaconConversionHelper>();
            builder.RegisterType<ToshibaTrackingController>().As<IToshibaTrackingController>();
            builder.RegisterType<ToshibaJobAccountingHelper>().As<IToshibaJobAccountingHelper>();
            builder.RegisterType<ToshibaJobEventFactory>().As<IToshibaJobEventFactory>();
            builder.RegisterType<ToshibaCredentialManagement>().As<IToshibaCredentialManagement>();
            // SingleInstance gives one host initializer per container, so the service address is
            // computed once.
            builder.RegisterType<EventReceiverHostInitializer>().As<IServiceHostInitializer>().SingleInstance();
        }
    }
}
