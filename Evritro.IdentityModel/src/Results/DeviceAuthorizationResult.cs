/*
 * Wraps device authorization outcomes; the private constructors make Fail and Success the only
 * ways to create one.
 */
using IdentityModel.Client;

namespace Evritro.IdentityModel.Results
{
    /// <summary>
    /// On success Response is the DeviceAuthorizationResponse with the device and user codes.
    /// </summary>
    public class DeviceAuthorizationResult : Result
    {
        private DeviceAuthorizationResult(string error, string errorDescription) : base(error, errorDescription)
        {
        }

        private DeviceAuthorizationResult(DeviceAuthorizationResponse response) : base(response)
        {
        }

        public static DeviceAuthorizationResult Fail(string error, string errorDescription = null) => new DeviceAuthorizationResult(error, errorDescription);

        /// <summary>
        /// Success does not inspect the response, so an error response still makes IsError true
        /// through Result.
        /// </summary>
        public static DeviceAuthorizationResult Success(DeviceAuthorizationResponse response) => new DeviceAuthorizationResult(response);
    }
}
