using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// (Event handler) StartJob Event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

    /// <summary>
    /// (Event handler) Continue StartJob Event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// (Event handler) Authenticate Event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// (Event handler) Connect Event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// (Event handler) Disconnect event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// (Event handler) GetData event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// (Event handler) GetScreen Event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// (Event handler) JobStatus event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// (Event handler) CloseScreen event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// (Event handler) Notify Close Screen event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// (Event handler) Notify Function Limitation event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event parameter.</param>
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
}
