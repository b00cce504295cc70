namespace OXPd.Service.Quota {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22", ConfigurationName="OXPd.Service.Quota.IQuotaService")]
    public interface IQuotaService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22/IQuotaService/GetCon" +
            "figuration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22/IQuotaService/GetCon" +
            "figuration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Quota.ProxyConfiguration GetConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22/IQuotaService/SetCon" +
            "figuration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quota/2015/07/22/IQuotaService/SetCon" +
            "figuration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetConfiguration(OXPd.Service.Quota.ProxyConfiguration proxyConfiguration);
    }
}
