using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of GetData Method
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to Hold the Instance of DevExtGetDataArgs Class
        /// </summary>
        private readonly DevExtGetDataArgs data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of DevExtGetDataArgs Class</param>
        public DevExtGetDataEventArgs(DevExtGetDataArgs data)
        {
            // The field is readonly and set only here, with no null check or copy. Handlers read
            // the value through GetData rather than Data, unlike the sibling event-argument
            // classes.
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
        /// DevExtGetDataArgs Argument Class
        /// </summary>
        public DevExtGetDataArgs GetData { get { return data; } }
    }
}
