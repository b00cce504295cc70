using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtCloseApplication<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtCloseApplication", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetJobReceiptState<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtSetJobReceiptState", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtStartJob<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtStartJob", request, ref response);
        }
    }
}
