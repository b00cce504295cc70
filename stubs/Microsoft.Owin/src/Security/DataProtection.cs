// Stand-in for the Microsoft.Owin.Security package: the data protection interfaces and their app builder setting.
using Owin;

namespace Microsoft.Owin.Security.DataProtection
{
    public interface IDataProtectionProvider
    {
        IDataProtector Create(params string[] purposes);
    }

    public interface IDataProtector
    {
        byte[] Protect(byte[] userData);

        byte[] Unprotect(byte[] protectedData);
    }

    public static class AppBuilderExtensions
    {
        public static void SetDataProtectionProvider(this IAppBuilder app, IDataProtectionProvider dataProtectionProvider)
        {
            app.Properties["security.DataProtectionProvider"] = dataProtectionProvider;
        }
    }
}
