/*
 * Mutable data holder that carries the preferred username and password, the device IP address, and
 * the customer and device IDs for credential lookup.
 */
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using System;

namespace Mps.Client.Mfp.Toshiba.Common.Implementation
{
    public class ToshibaCredentials : IToshibaCredentials
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string DeviceIpAddress { get; set; }
        public Guid CustomerId { get; set; }
        public Guid DeviceId { get; set; }
    }
}
