namespace OXPd.Service.Statistics {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26")]
    public enum PersistenceFrequency {
        
        /// <remarks/>
        Job,
        
        /// <remarks/>
        JobAndSheet,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26", ConfigurationName="OXPd.Service.Statistics.IStatisticsService")]
    public interface IStatisticsService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/RegisterStatisticsAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/RegisterStatisticsAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void RegisterStatisticsAgent(StatisticsAgentRecord statisticsAgentRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/UnregisterStatisticsAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/UnregisterStatisticsAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void UnregisterStatisticsAgent(string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetStatisticsAgentRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetStatisticsAgentRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetStatisticsAgentRecordsResponse GetStatisticsAgentRecords(GetStatisticsAgentRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetStatisticsAgentRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetStatisticsAgentRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        StatisticsAgentRecord GetStatisticsAgentRecord(string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetJobList", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetJobList")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetJobListResponse GetJobList(GetJobListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetJobData", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/GetJobData")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="payload")]
        OXPd.Common.XMLElementContainer GetJobData(uint ordinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/UnregisterAllCriticalStatisticsAgents", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26/IStatisticsSe" +
            "rvice/UnregisterAllCriticalStatisticsAgents")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void UnregisterAllCriticalStatisticsAgents();
    }
}
