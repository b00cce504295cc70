namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Represents the method that handles the authenticate event.</summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>Represents the method that handles the confirm setting event.</summary>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);

    /// <summary>Represents the method that handles the connect event.</summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>Represents the method that handles the disconnect event.</summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>Represents the method that handles the get application configuration event.</summary>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);

    /// <summary>Represents the method that handles the get control data event.</summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>Represents the method that handles the get data event.</summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>Represents the method that handles the get screen event.</summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>Represents the method that handles the job status event.</summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
