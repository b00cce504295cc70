using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library
{
    /// <summary>
    /// This delegate is called when the AuthenticateRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtAuthenticateEventArgs that contains the event data.</param>
    public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// This delegate is called when the CloseScreenRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtCloseScreenEventArgs that contains the event data.</param>
    public delegate void CloseScreenEventHandler(Object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// This delegate is called when the ConfirmStartJobRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtConfirmStartJobEventArgs that contains the event data.</param>
    public delegate void ConfirmStartJobEventHandler(Object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// This delegate is called when a new connection is requested when communication start.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtConnectEventArgs that contains the event data.</param>
    public delegate void ConnectEventHandler(Object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// This delegate is called when the communication with the device is stopped.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtDisconnectEventArgs that contains the event data.</param>
    public delegate void DisconnectEventHandler(Object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// This delegate is called when the GetJobsDataRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtGetDataEventArgs that contains the event data.</param>
    public delegate void GetDataEventHandler(Object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// This delegate is called when the GetWorkflowDataRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtGetScreenEventArgs that contains the event data.</param>
    public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// This delegate is called when the NotifyJobStatusRequest, NotifySelectedJobStatusRequest
    /// is received and RequestJobStatus communication succeeds.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtJobStatusEventArgs that contains the event data.</param>
    public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// This delegate is called when the NotifyCloseScreenRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtNotifyCloseScreenEventArgs that contains the event data.</param>
    public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// This delegate is called when the NotifyFunctionLimitationRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtNotifyFunctionLimitationEventArgs that contains the event data.</param>
    public delegate void NotifyFunctionLimitationEventHandler(Object sender, DevExtNotifyFunctionLimitationEventArgs e);

    /// <summary>
    /// This delegate is called when the StartUserJobRequest is received.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtStartJobEventArgs that contains the event data.</param>
    public delegate void StartJobEventHandler(Object sender, DevExtStartJobEventArgs e);
}
