namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Target response validation type when calling back into the client's callback agent.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public enum CallbackTargetResponseValidationType
    {
        None,

        OXPdResponseSignature,
    }
}
