/*
 * Holds the routes from sender address, listen port, message name and function version to a
 * handler, and picks one route for each incoming message. Registering replaces any route with an
 * identical key, while lookup uses a looser version match and prefers the sender's exact address
 * over ANY_DEVICE. Every access to the list is under a lock on it.
 */
using System;
using System.Collections.Generic;
using FunctionVersion = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Routes one message name from one device address (or any device) on one listen port and
    /// function version to a handler (DevReqMessageEventHandler or DevRptMessageEventHandler).
    /// </summary>
    public class ReceiveEventInfo
    {
        /// <summary>
        /// An Address value that matches any sender. AuthBrowserServer's default constructor passes
        /// the same string.
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        public string Address;
        public int ListenPort;
        public FunctionVersion FunctionVersion;
        public string MessageName;
        /// <summary>
        /// Expected to be a DevReqMessageEventHandler or a DevRptMessageEventHandler.
        /// MainReceiveManager answers anything else with a fault.
        /// </summary>
        public object Event;

        internal bool SameKey(ReceiveEventInfo other)
        {
            return string.Equals(Address, other.Address) && ListenPort == other.ListenPort
                && string.Equals(MessageName, other.MessageName) && SameVersion(other.FunctionVersion);
        }

        /// <summary>
        /// Compares all four fields exactly, Special included. Two null versions are equal; one
        /// null and one set are not.
        /// </summary>
        internal bool SameVersion(FunctionVersion version)
        {
            if (FunctionVersion == null || version == null)
            {
                return FunctionVersion == version;
            }
            return string.Equals(FunctionVersion.ApplicationType, version.ApplicationType)
                && string.Equals(FunctionVersion.Major, version.Major)
                && string.Equals(FunctionVersion.Minor, version.Minor)
                && string.Equals(FunctionVersion.Special, version.Special);
        }

        /// <summary>
        /// Null on either side matches anything, and each null field in the received version
        /// matches any value. Special is ignored. For example, a route with Major "2" and Minor "1"
        /// matches a received Major "2" with no Minor, but not Major "3".
        /// </summary>
        internal bool MatchesVersion(FunctionVersion received)
        {
            if (received == null || FunctionVersion == null)
            {
                return true;
            }
            return (received.ApplicationType == null || string.Equals(FunctionVersion.ApplicationType, received.ApplicationType))
                && (received.Major == null || string.Equals(FunctionVersion.Major, received.Major))
                && (received.Minor == null || string.Equals(FunctionVersion.Minor, received.Minor));
        }
    }

    /// <summary>
    /// The registered routes. A route for the sender's own address wins over an any-device route.
    /// </summary>
    public class ReceiveEventInfoList
    {
        private readonly List<ReceiveEventInfo> m_List = new List<ReceiveEventInfo>();

        public void SetEvent(ReceiveEventInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            lock (m_List)
            {
                // Replaces rather than adds, so there is at most one route per key.
                m_List.RemoveAll(x => x.SameKey(info));
                m_List.Add(info);
            }
        }

        public void RemoveEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                m_List.RemoveAll(x => x.SameKey(info));
            }
        }

        /// <summary>
        /// Returns the first route for the exact address as soon as it is found; otherwise the
        /// first ANY_DEVICE route seen, or null. Several routes with different versions can match
        /// one received version, and then list order decides.
        /// </summary>
        public ReceiveEventInfo Find(string address, int listenPort, string messageName, FunctionVersion received)
        {
            lock (m_List)
            {
                ReceiveEventInfo any = null;
                foreach (ReceiveEventInfo info in m_List)
                {
                    if (info.ListenPort != listenPort || !string.Equals(info.MessageName, messageName) || !info.MatchesVersion(received))
                    {
                        continue;
                    }
                    if (string.Equals(info.Address, address))
                    {
                        return info;
                    }
                    if (any == null && string.Equals(info.Address, ReceiveEventInfo.ANY_DEVICE))
                    {
                        any = info;
                    }
                }
                return any;
            }
        }
    }
}
