/*
 * Declares the delegate types for facade-level scan application events. These cover session begin
 * and end, requests for screen, panel, dialog and selection-list items, input and setting
 * validation, screen and dialog closing, and job start, response and status notices. Each delegate
 * takes the sender and a dedicated EventArgs type and returns nothing. Argument types come from
 * this namespace, except for one taken from the general browser library through the alias on this
 * line.
 */
using BoxSettingScreenCloseEventArgs = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.BoxSettingScreenCloseEventArgs;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	public delegate void ApplicationAuthenticateEventHandler(object sender, ApplicationAuthenticateEventArgs e);
	public delegate void ApplicationAuthenticateWithScreenEventHandler(object sender, ApplicationAuthenticateWithScreenEventArgs e);
	public delegate void AuthenticationScreenItemsRequestEventHandler(object sender, AuthenticationScreenItemsRequestEventArgs e);
	/// <summary>
	/// Its argument type resolves through the alias above to the general browser library's class,
	/// so both libraries share one box-setting-close argument type.
	/// </summary>
	public delegate void BoxSettingScreenCloseEventHandler(object sender, BoxSettingScreenCloseEventArgs e);
	/// <summary>
	/// The argument type here is CategoryScreenItemsEventArgs, without the Request suffix that its
	/// neighbours' argument types carry.
	/// </summary>
	public delegate void CategoryScreenItemsRequestEventHandler(object sender, CategoryScreenItemsEventArgs e);
	public delegate void CustomSettingScreenItemsRequestEventHandler(object sender, CustomSettingScreenItemsRequestEventArgs e);
	public delegate void CustomSettingValidateEventArgsEventHandler(object sender, CustomSettingValidateEventArgs e);
	public delegate void ImageTransferSettingRequestEventHandler(object sender, ImageTransferSettingRequestEventArgs e);
	public delegate void InitialPanelScreenRequestEventHandler(object sender, InitialPanelScreenRequestEventArgs e);
	public delegate void InputControlValidateEventHandler(object sender, InputControlValidateEventArgs e);
	public delegate void JobStartConfirmEventHandler(object sender, JobStartConfirmEventArgs e);
	public delegate void JobStatusNotifyEventHandler(object sender, JobStatusNotifyEventArgs e);
	public delegate void JobTicketScreenItemsRequestEventHandler(object sender, JobTicketScreenItemsRequestEventArgs e);
	public delegate void MessageScreenItemsRequestEventHandler(object sender, MessageScreenItemsRequestEventArgs e);
	public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);
	public delegate void PanelDialogItemsRequestEventHandler(object sender, PanelDialogItemsRequestEventArgs e);
	public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);
	public delegate void PanelScreenRequestEventHandler(object sender, PanelScreenRequestEventArgs e);
	public delegate void PanelScreenValidateEventHandler(object sender, PanelScreenValidateEventArgs e);
	public delegate void ScanSettingScreenCloseEventHandler(object sender, ScanSettingScreenCloseEventArgs e);
	public delegate void SearchSelectionListItemsRequestEventHandler(object sender, SearchSelectionListItemsRequestEventArgs e);
	public delegate void SelectionListItemsRequestEventHandler(object sender, SelectionListItemsRequestEventArgs e);
	public delegate void SessionBeginEventHandler(object sender, SessionBeginEventArgs e);
	public delegate void SessionEndEventHandler(object sender, SessionEndEventArgs e);
	public delegate void StartJobResponseEventHandler(object sender, StartJobResponseEventArgs e);
	/// <summary>
	/// The delegate below uses WebServices and this one uses WebService, and each is paired with
	/// its own argument type of the same spelling.
	/// </summary>
	public delegate void WebServiceAccessInfoWithOptionalScreenEventHandler(object sender, WebServiceAccessInfoWithOptionalScreenEventArgs e);
	public delegate void WebServicesAccessInfoScreenItemsEventHandler(object sender, WebServicesAccessInfoScreenItemsEventArgs e);
}
