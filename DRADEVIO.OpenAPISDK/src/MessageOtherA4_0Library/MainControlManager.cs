/*
 * Adapts the inherited MessageControlBase to this library's types. The constructor passes the
 * device's AddressInfo to the base, and DeviceCommunicationSetting returns the inherited Setting
 * cast to this library's class. Each AppReqExt method calls the inherited Send with its own method
 * name as the operation string. Each one returns this library's StatusInfo and gives back its
 * reply through the ref parameter.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageOtherA4_0Library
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
            // The explicit cast throws InvalidCastException if Setting holds an object of another
            // type, and a null Setting is returned as null.
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// The compiler does not tie TRes to the operation name, so any DataModelsBase with a
        /// parameterless constructor is accepted. The new() constraint lets the callee create a
        /// TRes, and ref lets it replace the caller's object.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetCounterData<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetCounterData", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogin<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtLogin", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogout<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtLogout", request, ref response);
        }
    }
}
