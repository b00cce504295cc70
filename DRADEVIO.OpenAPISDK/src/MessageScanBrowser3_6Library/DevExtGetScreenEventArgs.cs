using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// EventArg Class for GetScreen Method
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Private Member to Hold the Instance of GetScreenDataArgs Class
        /// </summary>
        private readonly DevExtGetScreenDataArgs data;
        /// <summary>
        /// Constructor with Parameter
        /// </summary>
        /// <param name="data">Instance of GetScreenDataArgs Class</param>
        public DevExtGetScreenEventArgs(DevExtGetScreenDataArgs data)
        {
            // The field is readonly and set only here. A null argument is not rejected.
            // IsScrollBarRequired, width and height stay false, 0 and 0 until a handler sets them,
            // because nothing else in this class assigns them.
            this.data = data;
        }
        /// <summary>
        /// Specify whether Scroll Bar is to be Displayed at Response Screen at Used 
        /// DevExtDisplay Application
        /// </summary>
        public bool IsScrollBarRequired { get; set; }
        /// <summary>
        /// Width at Which Screen is to be Displayed
        /// </summary>
        public int width { get; set; }
        /// <summary>
        /// Height at Which Screen is to be Displayed
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// Instance of DevExtGetScreenDataArgs Class
        /// </summary>
        public DevExtGetScreenDataArgs Data { get { return data; } }


    }
}
