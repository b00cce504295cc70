namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// The GeneralBrowser user that the server keeps in a session's data (GetGeneralBrowserUser, SetGeneralBrowserUser).
    /// </summary>
    public class GeneralBrowserUser
    {
    }
}
