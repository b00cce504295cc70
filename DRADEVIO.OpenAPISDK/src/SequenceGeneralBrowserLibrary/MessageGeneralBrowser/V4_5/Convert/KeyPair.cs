namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// Item conversion correspondence pair
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Item name of conversion destination
        /// </summary>
        public string Key1;
        /// <summary>
        /// Item name of conversion origin
        /// </summary>
        public string Key2;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">Item name of conversion destination</param>
        /// <param name="key2">Item name of conversion origin</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 names the destination item and Key2 the source, matching the column order of
            // the key tables.
            Key1 = key1;
            Key2 = key2;
        }

    }


}
