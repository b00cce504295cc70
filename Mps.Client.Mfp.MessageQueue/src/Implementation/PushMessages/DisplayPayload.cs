/*
 * The title, body, severity and free-form extra data of a message shown on a device's screen.
 */
using System.Collections.Generic;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    public class DisplayPayload
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public string Severity { get; set; }
        public Dictionary<string, object> ExtendedData { get; set; }
    }
}
