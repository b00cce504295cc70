/*
 * Holds an IP address, a get-control-data request and a response in plain public fields.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.GetControlDataEvent" /> event.</summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetControlDataNS.DevReqExtGetControlData Request;
        /// <summary>
        /// Writable by any code holding the arguments.
        /// </summary>
        public IF.DevResExtGetControlDataNS.DevResExtGetControlData Response;

    }
}
