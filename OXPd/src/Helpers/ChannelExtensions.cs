using System.ServiceModel;

namespace OXPd.Helpers
{
    /// <summary>
    /// Closes or aborts a channel that the SOAP proxies hold typed as its service contract.
    /// </summary>
    internal static class ChannelExtensions
    {
        public static void Close(this object channel)
        {
            ((ICommunicationObject)channel).Close();
        }

        public static void Abort(this object channel)
        {
            ((ICommunicationObject)channel).Abort();
        }
    }
}
