/*
 * Sentry request and reply shapes: the base Sentry holds the device's reported details,
 * SentryWithId adds the service's id, and SentryWithClientCredentials adds a client id and secret.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Evritro.Sentry.Service.DTO
{
    public class Sentry
    {
        /// <summary>
        /// Note: Model is only set by the sentry
        /// </summary>
        public string Model { get; set; }
        public string FirmwareVersion { get; set; }
        public string MacAddress { get; set; }
        public string SerialNumber { get; set; }
        public string NetworkAddress { get; set; }
        /// <summary>
        /// Time when the request was sent
        /// </summary>
        public string DateTimeOffset { get; set; }

        public Guid? SecurePrinterAssetId { get; set; }
        public string StatusUpdateTime { get; set; }

        /// <summary>
        /// With Newtonsoft.Json, JSON properties not declared here are collected into this
        /// dictionary on read and written back on write, so they survive a read-then-send round
        /// trip.
        /// </summary>
        [JsonExtensionData(WriteData = true, ReadData = true)]
        public Dictionary<string, object> ExtensionData { get; set; }
    }

    public class SentryWithId : Sentry
    {
        public string Id { get; set; }
    }

    public class SentryWithClientCredentials : SentryWithId
    {
        public ClientCredentials ClientCredentials { get; set; }
    }

    public class ClientCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
