/*
 * Event argument types for the messages that this library's MainControlManager registers. Every
 * type carries the sending IPAddress. The three request kinds pair the incoming Request with a
 * Response object. The completion report carries only a Report, in line with its registration
 * through AddReport.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library
{
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo Request;
        public IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo Response;
    }

    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo Request;
        public IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo Response;
    }

    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo Request;
        public IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo Response;
    }

    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// Unlike the request args above, there is no Response here.
        /// </summary>
        public IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo Report;
    }
}
