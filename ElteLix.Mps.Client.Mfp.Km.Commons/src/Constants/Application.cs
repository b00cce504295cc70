/*
 * Constant names, identifiers, minimum function versions and file names for the authentication and
 * secure print applications and for setup. The minimum versions are text in major.minor form,
 * while ApplicationConfiguration keeps versions as separate int major and minor parts.
 */
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Constants
{
    public static class Application
    {
        public const String AuthAppName = "MpsAuthentication";
        public const String AuthAppId = "79D3B6F1";
        public const String AuthMinFunctionVersion = "4.1";
        public const String AuthTemplateFileName = "index.html";

        public const String PrintAppName = "Secure Print";
        public const String PrintAppId = "7E082F60";
        public const String PrintMinFunctionVersion = "4.1";
        public const String PrintAppNode = "BB34A5";

        public const String SetupMinFunctionVersion = "4.1";

        public const String ClientCertificateFileName = "clentCert.p12";
        public const String OpenApiCertificateFileName = "cert.p12";
        public const String SolutionKeyFileName = "SolutionKey.dat";
        public const String LargeScreenId = ".km_flex1";
    }
}
