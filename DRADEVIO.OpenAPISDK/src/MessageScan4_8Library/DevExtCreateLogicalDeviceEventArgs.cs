using DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DeviceCommunicationSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_8Library
{
    #region DevExtConnectEventHandler
    /// <summary>
    /// Connect event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    #endregion

    #region DevExtGetScreenEventHandler
    /// <summary>
    /// Get screen event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    #endregion

    #region DevExtGetApplicationConfigurationEventHandler
    /// <summary>
    /// Get application configuration event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
    #endregion

    #region DevExtNotifyScreenDataEventHandler
    /// <summary>
    /// Notify screen data event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);
    #endregion

    #region DevExtNotifyCloseScreenEventHandler
    /// <summary>
    /// Notify close screen event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    #endregion

    #region DevExtGetDataEventHandler
    /// <summary>
    /// Get data event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    #endregion

    #region DevExtJobStatusEventHandler
    /// <summary>
    /// Job status event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    #endregion

    #region DevExtAuthenticateEventHandler
    /// <summary>
    /// Authenticate event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    #endregion

    #region DevExtConfirmSettingEventHandler
    /// <summary>
    /// ConfirmSetting event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);
    #endregion

    #region DevExtDisconnectEventHandler
    /// <summary>
    /// Disconnect event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    #endregion

    #region DevExtGetControlDataEventHandler
    /// <summary>
    /// Get control event handling
    /// </summary>
    /// <param name="sender">sender Object</param>
    /// <param name="e">event data</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
    #endregion
}
