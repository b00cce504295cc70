/*
 * Unknown is declared last, so the default value 0 is Setup rather than Unknown.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum FunctionVersionType
    {
        Setup,
        Authentication,
        PullPrint,
        AuthenticationWithBrowser,
        GeneralBrowser,
        PullPrintBrowser,
        Unknown
    }
}
