using System;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.DisconnectEvent" /> event.</summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
        
    }
}
