using System;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of ConfirmStartJob Method
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to have an instance of ConfirmStartJobDataArgs
        /// </summary>
        private ConfirmStartJobDataArgs _data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of ConfirmStartJobDataArgs Class </param>
        public DevExtConfirmStartJobEventArgs(ConfirmStartJobDataArgs data)
        {
            // The reference is kept as is, with no null check or copy. Data can only be set here,
            // since the field has no other writer, but the object it points to stays shared with
            // the caller.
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
        /// DevExtConfirmStartJobEventArgs Argument Class
        /// </summary>
        public ConfirmStartJobDataArgs Data { get { return _data; } }
    }
}
