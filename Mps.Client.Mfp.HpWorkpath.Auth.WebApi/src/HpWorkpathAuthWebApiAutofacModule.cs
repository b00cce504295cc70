/*
 * Registers in Autofac what the HpWorkpath auth web API needs: controllers, the web environment,
 * the throttling handler, the startup and app, factories for workflows and redirect data, and the
 * auth services. The startup's handler list is built at resolve time from configuration, so
 * throttling and attestation token checks are added or left out per setting. Because the startup
 * is a single instance, that list is fixed the first time it is resolved. The app is also a single
 * instance and gets that same startup.
 */
using Autofac;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Implementation;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Web.Commons.Middleware;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using Autofac.Integration.WebApi;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using Autofac.Core;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi
{
	public class HpWorkpathAuthWebApiAutofacModule : Autofac.Module
	{
		protected override void Load(ContainerBuilder builder)
		{
			// Register the Web API controllers.
			builder.RegisterApiControllers(Assembly.GetAssembly(typeof(HpWorkpathAuthWebApiApp)));

			// Also registered AsSelf because the StartOptions and app registrations below resolve
			// the concrete type.
			builder.RegisterType<HpWorkpathWebEnvironment>().As<IHpWorkpathWebEnvironment>().AsSelf();

			// api throttling
			builder.RegisterType<HpWorkpathAuthWebApiThrottlingHandler>()
			   .As<IHpWorkpathAuthWebApiThrottlingHandler>()
			   .As<DelegatingHandler>();

			// hp workpath auth web server startup
			builder.Register(ctx =>
			{
				// Handlers go in this order: the version handler, then throttling if enabled, then
				// at most one attestation handler. For example, with throttling on and a
				// Conditional requirement the list is version, throttling, conditional
				// attestation.
				var handlers = new List<DelegatingHandler>();
				handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>());

				if (ctx.Resolve<IThrottlingEnvironment>().ThrottlingEnabled)
				{
					handlers.Add((DelegatingHandler)ctx.Resolve<IHpWorkpathAuthWebApiThrottlingHandler>());
				}

				var assetTokenValidationSettings = ctx.Resolve<IAttestationTokenValidationSettings>();
				var preCheckAttestationValidation = assetTokenValidationSettings.PreCheckAssetTokenValidationRequirement();
				// Any requirement other than Mandatory or Conditional adds no attestation handler.
				if (preCheckAttestationValidation == AttestationTokenValidationRequirement.Mandatory)
				{
					handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiAttestationTokenHandler>());
				}
				else if (preCheckAttestationValidation == AttestationTokenValidationRequirement.Conditional)
				{
					handlers.Add((DelegatingHandler)ctx.Resolve<IConditionalWebApiAttestationTokenHandler>());
				}
				return new HpWorkpathAuthWebApiStartup(handlers);
			})
			 .AsSelf()
			 .As<IOwinWebAppStartup>()
			 .SingleInstance();

			builder.RegisterType<HttpConfiguration>().AsSelf();

			builder.Register(ctx =>
			{
				var webEnvironmentService = ctx.Resolve<HpWorkpathWebEnvironment>();
				return new StartOptions(webEnvironmentService.WebAddress);
			}).As<StartOptions>();

			builder.Register(ctx => new HpWorkpathAuthWebApiApp(ctx.Resolve<HpWorkpathWebEnvironment>(),
																ctx.Resolve<ISecurePullPrintEnvironment>(),
																ctx.Resolve<HpWorkpathAuthWebApiStartup>()))
																  .As<ISelfHostedWebApp>()
																  .SingleInstance();

			builder.Register<System.Func<string, IAuthenticationWorkflows>>(ctx =>
			{
				return (string workflow) =>
				{
					return new AuthenticationWorkflows(workflow);
				};
			});

			// request type application startup 
			builder.Register((ctx, param) =>
			{
				// The request is passed in at resolve time, which lets Autofac supply the
				// Func<HttpRequestMessage, IAwaRedirectData> that the controller takes.
				return new AwaRedirectData(param.TypedAs<HttpRequestMessage>());
			}).As<IAwaRedirectData>();

			builder.RegisterType<AuthorizationHeaderParser>().As<IAuthorizationHeaderParser>();

			// Compress the content
			builder.RegisterType<CompressionSettings>();
			builder.RegisterType<OwinCompression>();

			// A new session service is created for each dependency, so each controller instance
			// gets its own.
			builder.RegisterType<HpWorkpathAuthSessionService>()
				.As<IHpWorkpathAuthSessionService>()
				.InstancePerDependency();

			builder.RegisterType<HpWorkpathAuthService>().As<IHpWorkpathAuthService>();
		}
	}
}
