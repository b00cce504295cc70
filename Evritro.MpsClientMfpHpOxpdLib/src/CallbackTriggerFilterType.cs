namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Type of filtering semantics for a callback condition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public enum CallbackTriggerFilterType
    {
        /// <summary>
        /// 
        ///             Callback condition does not filter the trigger data based on any criteria.
        ///             The client application must perform additional filtering on its own.
        ///         
        /// </summary>
        Unfiltered,
        
        /// <summary>
        /// 
        ///             Callback condition filters the trigger data based on criteria constructed
        ///             by a server-side programming context.
        ///         
        /// </summary>
        ServerContext,
        
        /// <summary>
        /// 
        ///             Callback condition filters the trigger data based on a deterministic filtering expression.
        ///         
        /// </summary>
        Expression,
    }
}
