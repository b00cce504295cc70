using System;
using ElteLix.Mps.Client.Mfp.Types;

namespace ElteLix.Mps.Client.Mfp.DataTypes
{
    /// <summary>
    /// The device a user signed in at, with the credentials the user signed in with.
    /// </summary>
    public class SppDetails
    {
        public Guid AssetId { get; set; }

        public SppCredentials Credentials { get; set; }
    }

    /// <summary>
    /// A device as the cloud knows it: its id, the id of the software it runs, and its serial number.
    /// </summary>
    public class SppAssetDetails
    {
        public string externalId { get; set; }

        public string externalSoftwareExternalId { get; set; }

        public string serialNumber { get; set; }
    }
}
