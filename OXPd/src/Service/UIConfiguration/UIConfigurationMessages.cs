/*
 * Declares five empty wrapped requests for UI configuration queries that take no arguments, and
 * one empty response for setting the custom message. Each WrapperName becomes the SOAP body
 * element that WCF sends or expects in the service namespace. Renaming one changes the element on
 * the wire, so it must keep matching the operation name.
 */
using System.ServiceModel;

namespace OXPd.Service.UIConfiguration
{
    [MessageContract(WrapperName = "GetTopLevelButtonRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class GetTopLevelButtonRecordsRequest
    {
    }

    [MessageContract(WrapperName = "GetUIAttributes", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class GetUIAttributesRequest
    {
    }

    [MessageContract(WrapperName = "GetConfigurableUIAttributes", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class GetConfigurableUIAttributesRequest
    {
    }

    [MessageContract(WrapperName = "GetCustomMessage", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class GetCustomMessageRequest
    {
    }

    [MessageContract(WrapperName = "GetApplicationFailureBehaviors", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class GetApplicationFailureBehaviorsRequest
    {
    }

    /// <summary>
    /// This response has no members: WCF reads only its wrapper element, and the call returns
    /// nothing.
    /// </summary>
    [MessageContract(WrapperName = "SetCustomMessageResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
    public class SetCustomMessageResponse
    {
    }
}
