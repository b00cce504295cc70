/*
 * Enumerations for device requests: the card kinds an authentication device reads, the
 * authentication modes, and how web service access information is obtained.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
	/// <summary>
	/// Values are explicit and not in ascending order, and -1 marks an undefined card type.
	/// </summary>
	public enum AuthenticationDeviceCardType
	{
		NotUse = 0,
		TypeA = 1,
		Mifare = 2,
		LEGIC = 3,
		FeliCa_IDm = 4,
		FeliCa_SSFC = 5,
		FeliCa_FCF_General = 6,
		FeliCa_FCF_Campus = 7,
		HID_Proximity = 8,
		HID_iCLASS = 9,
		Felica_Private = 12,
		EM4100_EM4102_RFID = 100,
		Indala = 103,
		HID_Proximity_1 = 104,
		HID_iCLASS_1 = 105,
		TypeA_1 = 112,
		FollowCardReaderSetting = 143,
		Extended = 113,
		AndroidTerminal = 114,
		Undefined = -1,
	}

	public enum AuthenticationType
	{
		Silent = 1,
		Custom = 2,
		OptionalCustom = 3,
	}

	public enum WebServiceAccessInfoRequestType
	{
		NoAdditionalInfo = 1,
		RequiredFromAuthServer = 2,
		ShowInputScreen = 3,
	}
}
