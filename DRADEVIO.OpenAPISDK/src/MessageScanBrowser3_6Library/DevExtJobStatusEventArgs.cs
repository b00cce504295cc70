using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Event Argument Class of JobStatus Method
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to hold an instance of JobStatusDataArgs
        /// </summary>
        private readonly JobStatusDataArgs data;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Instance of JobStatusDataArgs</param>
        public DevExtJobStatusEventArgs(JobStatusDataArgs data)
        {
            // The field is readonly and set only here. The reference is stored without a null
            // check or copy, so Data hands handlers the same object the caller passed in.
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
        /// JobStatus Argument class
        /// </summary>
        public JobStatusDataArgs Data { get { return data; } }
    }
}
