/*
 * Holds an IP address, a confirm-setting request and a response in public fields, with no logic.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.ConfirmSettingEvent" /> event.</summary>
    public class DevExtConfirmSettingEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting Request;
        /// <summary>
        /// Public and writable, so a handler receiving these arguments can assign it.
        /// </summary>
        public IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting Response;

    }
}
