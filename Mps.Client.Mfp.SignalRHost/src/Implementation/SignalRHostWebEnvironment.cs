/*
 * Builds the SignalR address by appending "signalr/" to the base URL with no separator added, so a
 * base ending in "/" yields ".../signalr/".
 */
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.SignalRHost.Implementation
{
    public class SignalRHostWebEnvironment : IWebEnvironment
    {
        public SignalRHostWebEnvironment(IWebServiceEnvironment environmentService)
        {
            this.WebAddress = string.Concat(environmentService.BaseUrl, "signalr/");
        }

        public string WebAddress
        {
            get;
        }
    }
}
