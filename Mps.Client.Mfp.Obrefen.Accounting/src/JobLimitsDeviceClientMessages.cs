[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class JobApprovalRequest {
    
    /// <summary>
    /// The contract is unwrapped, so this member is the SOAP body itself: one JobApprovalRequest
    /// element in the JobLimitsDeviceClient namespace. The field name ends in 1 because C# forbids
    /// a member named like its enclosing class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Name="JobApprovalRequest", Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1", Order=0)]
    public JobApprovalRequestType JobApprovalRequest1;
    
    public JobApprovalRequest() {
    }
    
    public JobApprovalRequest(JobApprovalRequestType JobApprovalRequest1) {
        this.JobApprovalRequest1 = JobApprovalRequest1;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1")]
public partial class JobApprovalRequestType {
    
    /// <summary>
    /// The payload is held as a plain string, so its inner XML is parsed separately and not by this
    /// contract.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string JobLimitsDeviceClientSchema_JobApprovalRequestPayload { get; set; }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class JobApprovalResponse {
    
    /// <summary>
    /// This uses the same unwrapped layout as the request: the body is a single JobApprovalResponse
    /// element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Name="JobApprovalResponse", Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1", Order=0)]
    public JobApprovalResponseType JobApprovalResponse1;
    
    public JobApprovalResponse() {
    }
    
    public JobApprovalResponse(JobApprovalResponseType JobApprovalResponse1) {
        this.JobApprovalResponse1 = JobApprovalResponse1;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1")]
public partial class JobApprovalResponseType {
    
    /// <summary>
    /// The response payload is likewise carried as text.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string JobLimitsDeviceClientSchema_JobApprovalResponsePayload { get; set; }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AccountingLogChangeRequest {
    
    /// <summary>
    /// The body is a single string element named after the field, since no Name is given.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1", Order=0)]
    public string VoidRequest;
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AccountingLogChangeResponse {
    
    /// <summary>
    /// Starts as an empty string, not null, for replies that set no value.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/JobLimitsDeviceClient/1", Order=0)]
    public string VoidResponse = string.Empty;
}
