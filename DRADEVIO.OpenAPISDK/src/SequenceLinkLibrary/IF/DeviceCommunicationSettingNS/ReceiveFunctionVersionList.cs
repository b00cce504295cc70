using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Function versions a server listens for.
    /// </summary>
    public class ReceiveFunctionVersionList : List<FunctionVersion>
    {
    }
}
