using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <?>
    /// Delegate used with the ConnectEventHandler event.
    /// </?>
    public delegate void ConnectEventHandler(object sender, ConnectEventArgs e);

    /// <summary>
    /// Handler for job log status notifications.
    /// </summary>
    public delegate void NotifyJobLogStatusEventHandler(object sender, NotifyJobLogStatusEventArgs e);

}
