/*
 * Holds the string constants the HP client code shares: a vendor name, agent GUIDs, device UI
 * profile codes, relative service paths, callback routes, a header key and default values. Because
 * they are const, each value is copied into the calling assemblies at compile time, so a change
 * reaches them only when they are rebuilt.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons
{
    public class Constants
    {
        public const string VendorName = "HP";

        //Guid 
        public const string GuidHpMpsAuthenticationAgent = "e3e11a81-1c4b-47f1-87f5-4195382694f8";
        public const string GuidHpMpsAuthorizationAgent = "d4ef3769-912b-4f47-9e80-6f6c6843abff";
        public const string GuidHpMpsStatisticsAgent = "a4d0db94-23e4-43a1-a104-99eaafe06ef1";
        public const string GuidHpMpsQuotaAgent = "c4f4b3d6-bd62-490d-ab78-0aa699975dcc8";
        public const string GuidHpMpsPrintRelease = "753cc4a6-6313-439d-912c-d5328b89f13b";
        public const string GuidHpMpsCallbackOperationAgent = "40546cf1-c1cc-4391-bd39-9bc527905b5a";


        //HP devices UI profiles
        public const string DeviceUiProfileWj15 = "WJ15";
        public const string DeviceUiProfileWj21 = "WJ21";
        public const string DeviceUiProfileWj26 = "WJ26";
        public const string DeviceUiProfileWj27 = "WJ27";
        public const string DeviceUiProfileWj40 = "WJ40";

        // Device services URI's
        public const string StatisticsServicePartialUri = "/Mps.Client.Mfp/StatisticsAgentService/StatisticsAgentService.svc";
        public const string AccessoriesServicePartialUri = "/Mps.Client.Mfp/AccessoriesCallbackHandler/AccessoriesCallbackHandler.svc";        
        public const string AuthenticationServicePartialUri = "/Mps.Client.Mfp/AuthenticationAgentService/AuthenticationAgentService.svc";
        public const string AuthorizationServicePartialUri = "/Mps.Client.Mfp/AuthorizationAgentService/AuthorizationAgentService.svc";

        /// <summary>
        /// These callback routes sit under /api, not under the Mps.Client.Mfp prefix that the
        /// service paths use.
        /// </summary>
        public const string AuthenticationCallbackRequesUri = "/api/callback-operation/request";
        public const string AuthenticationCallbackResponseUri = "/api/callback-operation/response";

        /// <summary>
        /// The verbatim prefix changes nothing here, since these texts contain no backslashes.
        /// </summary>
        public const string AuthenticationContextHeaderKey = @"OXPd.AuthenticationContextId";
        public const string CommonClientIpqfsVersion = @"2";

        public const string DefaultAuthenticationContextId = "DefaultAuthContext";

        public const string HidReportEventCallbackTrigger =
            @"OXPd.Service.CallbackOperation.HidReportEventTrigger";
    }
}
