namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;

#if INSIDE
    public class EventNotifyCompleteSetApplicationInfoParameter
#else
	internal class EventNotifyCompleteSetApplicationInfoParameter		
#endif
	{
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        public static RptNotifyCompleteSetApplicationInfo ToRptSdkIF(DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            string[,] copyPairs = new string[3, 2]
            {
                { "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration" },
                { "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation" },
				{ "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo", "RptNotifyCompleteSetApplicationInfo.GetStateInfo" },
			};

			// I/F情報生成
			RptNotifyCompleteSetApplicationInfo output = new RptNotifyCompleteSetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(false, copyPairs, input, output);
			
			return output;
		}
	}
}
