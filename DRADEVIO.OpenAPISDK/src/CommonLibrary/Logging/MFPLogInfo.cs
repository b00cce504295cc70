/*
 * Bundles the fields that identify a log source with a Logger built from the given level, folder
 * and size, and forms the Source string that each of its log lines carries.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Who logs (owner object, assembly, device address) and where to (a Logger).
    /// </summary>
    public class MFPLogInfo
    {
        public MFPLogInfo(object owner, string assemblyName, string ipAddress, int outputType, string outputFolder, int maxSize)
        {
            // A null owner gives an empty name; otherwise the runtime type's short name is used,
            // so a derived class logs under its own name.
            OwnerName = owner == null ? string.Empty : owner.GetType().Name;
            AssemblyName = assemblyName;
            IPAddress = ipAddress;
            Logger = new Logger(outputFolder, outputType, maxSize);
        }

        public string OwnerName { get; private set; }
        public string AssemblyName { get; private set; }
        public string IPAddress { get; private set; }
        public Logger Logger { get; set; }

        public string Source
        {
            // The fields are tab-joined, so together with Logger's own tabs a line has seven
            // fields: time, level, thread, assembly, address, owner and message.
            get { return string.Format("{0}\t{1}\t{2}", AssemblyName, IPAddress, OwnerName); }
        }
    }
}
