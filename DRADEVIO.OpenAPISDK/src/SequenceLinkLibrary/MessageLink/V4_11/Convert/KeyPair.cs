/*
 * Holds two strings as a pair; the constructor sets Key1 and Key2 together.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
