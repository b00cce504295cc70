using Autofac;
using Evritro.MpsClientMfpClientAuthCommon;
using Evritro.MpsClientMfpClientAuthCommon.Implementation;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Microsoft.Extensions.Logging;

namespace Evritro.Mps.Client.Mfp.Ricoh.Client.Auth
{
    /// <summary>
    /// The shared sign-in that the Ricoh sign-in hands the decoded credentials to.
    /// </summary>
    public class RicohClientAuthAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // AuthenticationHelper below takes this helper. The container must also provide
            // ISessionService, IDeviceRequestHeaderParser, ICustomerContextHelper and
            // ISppAuthenticationService.
            builder.Register(ctx => new AuthSessionHelper(ctx.Resolve<ISessionService>(),
                ctx.Resolve<IDeviceRequestHeaderParser>(),
                ctx.Resolve<ICustomerContextHelper>(),
                ctx.Resolve<ILogger<AuthSessionHelper>>())).As<IAuthSessionHelper>();
            // Autofac's default is instance per dependency, so each resolve builds a new helper
            // together with a new session helper.
            builder.Register(ctx => new AuthenticationHelper(ctx.Resolve<ISppAuthenticationService>(),
                ctx.Resolve<IDeviceRequestHeaderParser>(),
                ctx.Resolve<ICustomerContextHelper>(),
                ctx.Resolve<IAuthSessionHelper>(),
                ctx.Resolve<ILogger<AuthenticationHelper>>())).As<IAuthenticationHelper>();
        }
    }
}
