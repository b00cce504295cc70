using System;
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of CloseScreen Method
    /// </summary>
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to have an instance of CloseScreenDataArgs
        /// </summary>
        private DevExtCloseScreenDataArgs _data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of DevExtCloseScreenDataArgs Class </param>
        public DevExtCloseScreenEventArgs(DevExtCloseScreenDataArgs data)
        {
            // The argument is stored as given, without a null check or copy. Data therefore
            // returns the caller's own instance, and a null passed here is returned as null rather
            // than rejected.
            _data = data;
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
        /// DevExtCloseEventArgs Argument Class
        /// </summary>
        public DevExtCloseScreenDataArgs Data { get { return _data; } }
    }
}
