using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
    /// <summary>
    /// for Connect event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> Connect event arguments </param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// for ConfirmStartJob event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> ConfirmStartJob event arguments </param>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// for StartJob event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> StartJob event arguments </param>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

    /// <summary>
    /// for Disconnect event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> Disconnect event arguments </param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// for GetData event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> GetData event arguments </param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
	
    /// <summary>
    /// for NotifyCloseScreen event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> NotifyCloseScreen event arguments </param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// for GetScreen event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> GetScreen event argument </param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// for Authenticate event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> Authenticate event argument </param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// for CloseScreen event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> CloseScreen event argument </param>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// for JobStatus event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> JobStatus event argument </param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// for NotifyFunctionLimitation event
    /// </summary>
    /// <param name="sender"> sender </param>
    /// <param name="e"> NotifyFunctionLimitation event arguments </param>
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
}
