namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// A sequence-side namespace segment (Key1) and the message-side segment it maps to (Key2).
    /// </summary>
    internal class KeyPair
    {
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }

        public string Key1 { get; private set; }

        public string Key2 { get; private set; }
    }
}
