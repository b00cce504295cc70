using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of Disconnect Method
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to hold an instance of DisconnectDataArgs Class
        /// </summary>
        private readonly DevExtDisconnectDataArgs data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of DisconnectDataArgs Class</param>
        public DevExtDisconnectEventArgs(DevExtDisconnectDataArgs data)
        {
            // The field is readonly and set only here. A null argument is accepted silently, and
            // the caller's instance is shared with handlers, not copied, so handlers see the same
            // object.
            this.data = data;
        }
        /// <summary>
        /// Width at Which Screen is to be Displayed
        /// </summary>
        public int width { get; set; }
        /// <summary>
        /// Height at Which Screen is to be Displayed
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// DevExtDisconnectEventArgs Argument Class
        /// </summary>
        public DevExtDisconnectDataArgs Data { get { return data; } }
    }
}
