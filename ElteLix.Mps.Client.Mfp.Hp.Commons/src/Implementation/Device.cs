/*
 * A serializable record of a device's address, type, candidate passwords and credentials.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{
    [DataContract]
    public class Device
    {
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// DataContractSerializer does not run field initializers, so after deserialization an
        /// absent Type or Username is null, not this default.
        /// </summary>
        private string _deviceType = "unknown";

        [DataMember]
        public string Type
        {
            get => _deviceType;
            set => _deviceType = value;
        }

        [DataMember]
        public List<string> PossiblePasswords { get; set; }

        [DataMember]
        public string Username
        {
            get => _username;
            set => _username = value;
        }

        private string _username = "";

        [DataMember]
        public string DevicePassword { get; set; }
    }
}
