/*
 * Contract for credential lookup input: the preferred username and password, the device IP, and
 * the customer and device IDs.
 */
using System;

namespace Mps.Client.Mfp.Toshiba.Common.Interfaces
{
    public interface IToshibaCredentials
    {
        string Username { get; set; }
        string Password { get; set; }
        string DeviceIpAddress { get; set; }
        Guid CustomerId { get; set; }
        Guid DeviceId { get; set; }
    }
}
