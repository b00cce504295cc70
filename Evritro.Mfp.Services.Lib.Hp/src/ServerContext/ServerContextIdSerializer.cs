using System;
using System.Text;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;

namespace Evritro.Mfp.Services.Lib.Hp.ServerContext
{
    /// <summary>
    /// Format: AssetId_UiType_Password_DeviceAddress_CustomerId, the password in Base64 (which has
    /// no underscore) so that it cannot break the split.
    /// </summary>
    public class ServerContextIdSerializer : IServerContextIdSerializer
    {
        private const char Separator = '_';

        public string Serialize(IServerContextId serverContextId)
        {
            var password = Convert.ToBase64String(Encoding.UTF8.GetBytes(serverContextId.DevicePassword ?? ""));
            return string.Join(Separator.ToString(), serverContextId.AssetId, serverContextId.UiType ?? "", password,
                serverContextId.DeviceAddress ?? "", serverContextId.CustomerId);
        }

        /// <summary>
        /// Leaves a context id even when it fails, holding the fields that did parse (the others
        /// empty), so a caller that only logs the failure can still go on.
        /// </summary>
        public bool TryDeserialize(string serializedServerContextId, out IServerContextId serverContextId)
        {
            var result = new ServerContextId();
            serverContextId = result;
            var parts = serializedServerContextId?.Split(Separator);
            if (parts == null || parts.Length != 5)
            {
                return false;
            }

            var valid = Guid.TryParse(parts[0], out var assetId) & Guid.TryParse(parts[4], out var customerId);
            result.AssetId = assetId;
            result.UiType = parts[1];
            result.DeviceAddress = parts[3];
            result.CustomerId = customerId;
            try
            {
                result.DevicePassword = Encoding.UTF8.GetString(Convert.FromBase64String(parts[2]));
            }
            catch (FormatException)
            {
                return false;
            }

            return valid;
        }
    }
}
