/*
 * Event data for the two messages of this library: each has a public IPAddress field, the connect
 * args pair a request with a response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library
{
    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }

    public class DevExtNotifyJobLogStatusEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyJobLogStatusNS.DevRptExtNotifyJobLogStatus Report;
    }
}
