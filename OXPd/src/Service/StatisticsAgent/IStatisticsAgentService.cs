namespace OXPd.Service.StatisticsAgent {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26", ConfigurationName="OXPd.Service.StatisticsAgent.IStatisticsAgentService")]
    public interface IStatisticsAgentService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/PrintedSheetDeliveredNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/PrintedSheetDeliveredNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void PrintedSheetDeliveredNotification(string deviceId, string jobId, OXPd.Common.XMLElementContainer payload, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/ScannedSheetDeliveredNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/ScannedSheetDeliveredNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ScannedSheetDeliveredNotification(string deviceId, string jobId, OXPd.Common.XMLElementContainer payload, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/EndJobNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2014/06/26/IStatisti" +
            "csAgentService/EndJobNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Common.Ack EndJobNotification(string deviceId, string jobId, uint ordinal, OXPd.Common.XMLElementContainer payload, string serverContextId);
    }
}
