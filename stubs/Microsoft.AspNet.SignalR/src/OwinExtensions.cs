// Stand-in for the Microsoft.AspNet.SignalR.Core package: maps the hubs at /signalr into the OWIN pipeline.
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Owin.Security.DataProtection;

namespace Owin
{
    public static class OwinExtensions
    {
        // Tokens are protected with the app's data protection provider (SetDataProtectionProvider) when it has one.
        public static IAppBuilder MapSignalR(this IAppBuilder builder, HubConfiguration configuration)
        {
            object provider;
            builder.Properties.TryGetValue("security.DataProtectionProvider", out provider);
            return builder.Use(new HubDispatcher("/signalr", configuration, provider as IDataProtectionProvider ?? new ProcessDataProtectionProvider()));
        }
    }
}
