using System;
using DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageJob4_0Library
{
    #region Delegate
    /// <summary>Connect event handler delegate</summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Connect event handler argument</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>Notify job log status event handler delegate</summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Notify job log status event handler argument</param>
    public delegate void NotifyJobLogStatusEventHandler(object sender, DevExtNotifyJobLogStatusEventArgs e);
    #endregion
}
