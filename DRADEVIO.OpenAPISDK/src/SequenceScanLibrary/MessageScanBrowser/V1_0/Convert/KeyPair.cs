namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Structure to set a key pair.
    /// </summary>
    internal struct KeyPair
    {

        /// <summary>
        /// Key 1.
        /// </summary>
        public string Key1;
        /// <summary>
        /// Key 2.
        /// </summary>
        public string Key2;


        /// <summary>
        /// Construct of KeyPairStructure.
        /// </summary>
        /// <param name="key1">It passes to field Key1.</param>
        /// <param name="key2">It passes to field Key2.</param>
        public KeyPair(string key1, string key2)
        {
            // Both keys are stored exactly as given, with no checks, so null or empty strings are
            // accepted.
            Key1 = key1;
            Key2 = key2;
        }

    }
}
