/*
 * Fetches a device's discovery tree and turns it into a flat list of features that can be looked
 * up by resource type and revision. GetOXPdDiscoveryTree builds the address, downloads the XML
 * synchronously, and passes it to Translate. Translate scans every element at any depth and keeps
 * those that have a ResourceType child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace OXPd.Domain.ServiceDiscovery
{
    /// <summary>
    /// One interface the device lists in its discovery tree.
    /// </summary>
    public class DiscoveredFeature
    {
        public string resourceType { get; set; }
        public string revision { get; set; }
        public string minorRevision { get; set; }
        public string resourceUri { get; set; }
    }

    /// <summary>
    /// The interfaces a device advertises, looked up by resource type and revision.
    /// </summary>
    public class OXPdDiscoveryTree
    {
        public DiscoveredFeature[] discoveredFeatures { get; set; }

        public DiscoveredFeature GetDiscoveredFeatureByResourceTypeAndRevision(string resourceType, string revision)
        {
            // Both type and revision must match exactly, using ordinal, case-sensitive string
            // equality. The first match wins. Null is returned when nothing matches or the list
            // itself is null.
            return discoveredFeatures?.FirstOrDefault(f => f.resourceType == resourceType && f.revision == revision);
        }
    }

    /// <summary>
    /// Reads the device's discovery tree (/DevMgmt/DiscoveryTree.xml) into an OXPdDiscoveryTree.
    /// </summary>
    public static class DiscoveryTreeTranslator
    {
        public const string DiscoveryTreePath = "/DevMgmt/DiscoveryTree.xml";

        public static OXPdDiscoveryTree GetOXPdDiscoveryTree(string hostname, short port, bool secure)
        {
            var uri = new Uri(secure ? Helpers.DeviceUrl.For(hostname, port) + DiscoveryTreePath
                : new UriBuilder(Uri.UriSchemeHttp, hostname, port, DiscoveryTreePath).Uri.ToString());
            string xml;
            try
            {
                using (var client = new WebClient())
                {
                    xml = client.DownloadString(uri);
                }
            }
            catch (Exception e)
            {
                // Any download failure is rethrown with the address in the message and the
                // original exception as the inner one. XML errors raised later in Translate are
                // not wrapped this way.
                throw new Exception("Error accessing DiscoveryTree at " + uri + ": " + e.Message, e);
            }
            return Translate(xml);
        }

        internal static OXPdDiscoveryTree Translate(string discoveryTreeXml)
        {
            // Matches children by local name, so namespaces are ignored, and trims the text.
            // Returns null only when no such child exists.
            Func<XElement, string, string> child = (e, name) => e.Elements().FirstOrDefault(c => c.Name.LocalName == name)?.Value.Trim();
            var features = new List<DiscoveredFeature>();
            // An empty ResourceType child gives an empty string, not null, so that element still
            // counts as a feature. Revision, MinorRevision or ResourceURI stay null when they are
            // missing.
            foreach (var e in XDocument.Parse(discoveryTreeXml).Descendants().Where(e => child(e, "ResourceType") != null))
            {
                features.Add(new DiscoveredFeature
                {
                    resourceType = child(e, "ResourceType"),
                    revision = child(e, "Revision"),
                    minorRevision = child(e, "MinorRevision"),
                    resourceUri = child(e, "ResourceURI")
                });
            }
            return new OXPdDiscoveryTree { discoveredFeatures = features.ToArray() };
        }
    }

    /// <summary>
    /// The message names the resource type and revision that were looked for.
    /// </summary>
    public class ServiceNotFoundInDiscoveryTreeException : Exception
    {
        public ServiceNotFoundInDiscoveryTreeException(string resourceType, string revision)
            : base("Service " + resourceType + " (revision " + revision + ") was not found in the discovery tree")
        {
        }
    }
}
