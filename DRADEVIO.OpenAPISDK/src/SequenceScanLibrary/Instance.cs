namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Creates this library's IF objects by type name for the converters. The IF namespaces that the Scan library
    /// shares with the GeneralBrowser and Job libraries hold their classes there, so a name that is not found under
    /// this library is looked up under those.
    /// </summary>
    public class Instance : CommonLibrary.MessageInstance
    {
        public new object Create(string name)
        {
            object obj = base.Create(name);
            if (obj == null)
            {
                obj = base.Create(name.Replace(".SequenceScanLibrary.IF.", ".SequenceGeneralBrowserLibrary.IF."));
            }
            if (obj == null)
            {
                obj = base.Create(name.Replace(".SequenceScanLibrary.IF.", ".SequenceJobLibrary.IF."));
            }
            return obj;
        }
    }
}
