using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of NotifyCloseScreen Method
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to have an instance of DevExtNotifyCloseScreenDataArgs
        /// </summary>
        private readonly DevExtNotifyCloseScreenDataArgs data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of DevExtNotifyCloseScreenDataArgs Class </param>
        public DevExtNotifyCloseScreenEventArgs(DevExtNotifyCloseScreenDataArgs data)
        {
            // The field is readonly and assigned only in this constructor. A null argument is
            // accepted. Both width and height start at 0 and stay there unless something outside
            // this class assigns them, because this class never sets them.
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
        /// DevExtNotifyCloseScreenDataArgs Argument Class
        /// </summary>
        public DevExtNotifyCloseScreenDataArgs Data { get { return data; } }
    }
}
