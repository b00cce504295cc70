/*
 * Declares the delegate types for scan-sequence events. Each takes the raising object and a
 * matching EventArgs type and returns nothing, except the internal session-confirm delegate.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
	public delegate void AuthenticateEventHandler(object sender, AuthenticateEventArgs e);
	public delegate void CloseScreenEventHandler(object sender, CloseScreenEventArgs e);
	public delegate void ConfirmSettingEventHandler(object sender, ConfirmSettingEventArgs e);
	public delegate void ConfirmStartJobEventHandler(object sender, ConfirmStartJobEventArgs e);
	public delegate void ConnectEventHandler(object sender, ConnectEventArgs e);
	public delegate void DisconnectEventHandler(object sender, DisconnectEventArgs e);
	public delegate void GetApplicationConfigurationEventHandler(object sender, GetApplicationConfigurationEventArgs e);
	public delegate void GetControlDataEventHandler(object sender, GetControlDataEventArgs e);
	public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);
	public delegate void GetScreenEventHandler(object sender, GetScreenEventArgs e);
	public delegate void JobStatusEventHandler(object sender, JobStatusEventArgs e);
	public delegate void NotifyCloseScreenEventHandler(object sender, NotifyCloseScreenEventArgs e);
	public delegate void NotifyScreenDataEventHandler(object sender, NotifyScreenDataEventArgs e);
	/// <summary>
	/// Unlike the others, this returns bool. SessionManager's timer calls it for each session that
	/// has been idle for a full interval, and it removes the session when the handler returns
	/// false.
	/// </summary>
	internal delegate bool SessionConfirmEventHandler(object sender, SessionConrirmEventArgs e);
}
