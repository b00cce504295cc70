/*
 * Request body that HpWorkpathProvisioner serializes with Newtonsoft.Json and posts to the device;
 * property names become the JSON keys, and fields the unsecure action leaves unset are sent as
 * null.
 */
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Model;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Model
{
    public class SecurePrintData
    {
        public string Workflow { get; set; }
        public string AttestationToken { get; set; }
        public string DeviceId { get; set; }
        public string Action { get; set; }
        public string BaseUrl { get; set; }
        public string DeviceAddress { get; set; }
        public CardReaderInfo CardReaderSupported { get; set; }
        public List<string> Certificates { get; set; }
        public string AdminPassword { get; set; }

    }
}
