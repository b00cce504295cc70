/*
 * Delegate types for this library's four events. Each takes the raising object and the matching
 * argument class, following the usual .NET event signature.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library
{
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
