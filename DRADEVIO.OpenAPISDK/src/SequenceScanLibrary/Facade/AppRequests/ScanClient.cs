/*
 * Binds a client to the Scan application type for one IP address; all request behaviour comes from
 * ScanClientBase.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.ID;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal class ScanClient: ScanClientBase 
    {
        public static readonly ApplicationType ApplicationType = ApplicationType.Scan;

        public ScanClient(String ipAddress)
            : base(ipAddress, ApplicationType)
        {
        }

    }
}
