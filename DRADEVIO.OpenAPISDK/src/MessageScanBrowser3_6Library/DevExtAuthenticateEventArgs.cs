using System;
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Argument Class of Authenticate Method
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// Private field to have an instance of AuthenticateInfoDataArgs
        /// </summary>
        private AuthenticateInfoDataArgs _authInfoData;
        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="data">Authenticate argument data </param>
        public DevExtAuthenticateEventArgs(AuthenticateInfoDataArgs data)
        {
            // The reference is stored as passed, with no null check and no copy, so a null
            // argument surfaces only when a handler reads Data. The caller keeps ownership, and
            // changes it makes to the object show through Data.
            _authInfoData = data;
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
        /// Authenticate Argument Class
        /// </summary>
        public AuthenticateInfoDataArgs Data { get { return _authInfoData; } }
    }
}
