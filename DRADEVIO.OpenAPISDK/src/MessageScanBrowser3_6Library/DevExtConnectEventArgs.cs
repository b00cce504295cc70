using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of Connect method.
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        /// <summary>
        /// Read Only field to hold data of ConnectDataArgs class.
        /// </summary>
        private readonly ConnectDataArgs connectDataArgs;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="connectDataArgs">Instance of ConnectDataArgs Class</param>
        public DevExtConnectEventArgs(ConnectDataArgs connectDataArgs)
        {
            // The field is readonly, so this constructor is the only place the value can be set.
            // No null check is made, and the caller's instance is what ConnectDataArgs returns.
            this.connectDataArgs = connectDataArgs;
        }

        /// <summary>
        /// Width at Which Screen is to be Displayed.
        /// </summary>
        public int width { get; set; }
        /// <summary>
        /// Height at Which Screen is to be Displayed.
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// ConnectDataArgs Argument Class.
        /// </summary>
        public ConnectDataArgs ConnectDataArgs
        {
            // The property name matches its type, so inside this class ConnectDataArgs can refer
            // to either the member or the type; rename with care.
            get { return connectDataArgs; }
        }
    }
}
