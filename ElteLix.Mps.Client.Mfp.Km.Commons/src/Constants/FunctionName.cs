/*
 * Function names are held as exact strings, and some contain spaces, so any comparison must match
 * the full text including them.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Constants
{
    public class FunctionName
    {
        public const string SetupName = "Setup";
        public const string AuthName = "Authentication";
        public const string PullPrintName = "PullPrint";
        public const string AuthBrowserName = "Authentication with Browser";
        public const string BrowserGeneralName = "BrowserGeneral";
        public const string PullPrintBrowserGeneralName = "PullPrint with Browser";
    }
}
