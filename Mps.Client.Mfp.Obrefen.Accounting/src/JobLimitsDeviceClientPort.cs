[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1", ConfigurationName="JobLimitsDeviceClientPort")]
[Mps.Client.Mfp.Obrefen.Utils.SoapHelpers.DispatchOperationBehaviorAttribute()]
public interface JobLimitsDeviceClientPort {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobLimitsDeviceClient/1/JobApproval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [Mps.Client.Mfp.Obrefen.Utils.SoapHelpers.DispatchOperationAttribute("JobApprovalRequest", "http://www.obrefen.com/webservices/JobLimitsDeviceClient/1")]
    System.Threading.Tasks.Task<JobApprovalResponse> JobApprovalAsync(JobApprovalRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobLimitsDeviceClient/1/AccountingLogChang" +
        "e", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [Mps.Client.Mfp.Obrefen.Utils.SoapHelpers.DispatchOperationAttribute("VoidRequest", "http://www.obrefen.com/webservices/JobLimitsDeviceClient/1")]
    System.Threading.Tasks.Task<AccountingLogChangeResponse> AccountingLogChangeAsync(AccountingLogChangeRequest request);
}
