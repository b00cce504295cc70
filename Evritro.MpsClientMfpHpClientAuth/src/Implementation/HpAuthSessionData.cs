using Evritro.MpsClientMfpHpClientAuth.Interface;
using System;
using System.Collections.Generic;

namespace Evritro.MpsClientMfpHpClientAuth.Implementation
{
    /// <summary>
    /// Per-device session state; the first region holds values kept Base64 encoded, the second
    /// plain data.
    /// </summary>
    public class HpAuthSessionData : IHpAuthSessionData
    {
        #region Base64 encoded fields

        /// <summary>
        /// Device IP Address
        /// </summary>
        public string DeviceAddress { get; set; }

        /// <summary>
        /// Unique device ID
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Context ID within this server instance. 
        /// there can be a number of sessions within a server instance, each with its own unique id.
        /// </summary>
        public string ServerContextId { get; set; }

        public string AW { get; set; }

        #endregion

        #region Data fields

        /// <summary>
        /// getUserIdAttributes response replacement.
        /// </summary>
        public string UI { get; set; }

        /// <summary>
        /// internal representation of FBOH username (card / email / name )
        /// </summary>
        public string UN { get; set; }

        /// <summary>
        /// Version number of printer firmware.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Printer vendor.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// What we use to make calls in the HP printer.
        /// </summary>
        public string OxPdAuthenticationContextId { get; set; }

        #endregion

        #region Optional (Other) fields

        /// <summary>
        /// Nullable so an absent value stays distinct from false.
        /// </summary>
        public bool? Profile { get; set; }

        /// <summary>
        /// Extra values with no dedicated field; may be null when none are given.
        /// </summary>
        public List<string> Other { get; set; }

        #endregion
    }
}
