namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    public interface IUserFeatureSettings
    {
        /// <summary>
        /// User Opt out of touchless print
        /// </summary>
        bool TouchlessPrintUserOptOut { get; set; }
        /// <summary>
        /// User opt out of more device functions relocking
        /// </summary>
        bool MoreDeviceFunctionsDeviceRelock{ get; set; }
        
        /// <summary>
        /// Clears the user's opt-outs so that the next user on the device starts with none.
        /// </summary>
        void Reset();
    }
}
