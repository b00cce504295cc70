// Stand-in for the Toshiba device SDK: the contract the printer calls to notify events, with its message and log types.
using System;
using System.ServiceModel;

namespace Toshiba.Sdk.EventService
{
    [ServiceContract(Namespace = "urn:Toshiba.Sdk.EventService")]
    public interface EventServicePortTypeCallback
    {
        [OperationContract(IsOneWay = true)]
        void deviceEventNotification(deviceEventNotification1 request);

        [OperationContract(IsOneWay = true)]
        void userEventNotification(userEventNotification1 request);

        [OperationContract(IsOneWay = true)]
        void workflowEventNotification(workflowEventNotification1 request);

        [OperationContract(IsOneWay = true)]
        void logEventNotification(logEventNotification1 request);

        [OperationContract(IsOneWay = true)]
        void credentialEventNotification(credentialEventNotification1 request);
    }

    [MessageContract(IsWrapped = false)]
    public class deviceEventNotification1
    {
        [MessageBodyMember]
        public deviceEventNotification deviceEventNotification;
    }

    [MessageContract(IsWrapped = false)]
    public class userEventNotification1
    {
        [MessageBodyMember]
        public userEventNotification userEventNotification;
    }

    [MessageContract(IsWrapped = false)]
    public class workflowEventNotification1
    {
        [MessageBodyMember]
        public workflowEventNotification workflowEventNotification;
    }

    [MessageContract(IsWrapped = false)]
    public class logEventNotification1
    {
        [MessageBodyMember]
        public logEventNotification logEventNotification;
    }

    [MessageContract(IsWrapped = false)]
    public class credentialEventNotification1
    {
        [MessageBodyMember]
        public credentialEventNotification credentialEventNotification;
    }

    public class deviceEventNotification
    {
        public eventType DeviceEvent { get; set; }
    }

    public class userEventNotification
    {
        public userEventType UserEvent { get; set; }
    }

    public class workflowEventNotification
    {
        public eventType WorkflowEvent { get; set; }
    }

    public class logEventNotification
    {
        public logEventType LogEvent { get; set; }
    }

    public class credentialEventNotification
    {
        public eventType CredentialEvent { get; set; }
    }

    public class eventType
    {
        /// <summary>
        /// The event kind, for example "CardReading" for a user event or "Scan" for a log event.
        /// </summary>
        public string Name { get; set; }
    }

    public class userEventType : eventType
    {
        public string CardInformation { get; set; }
    }

    public class logEventType : eventType
    {
        public logType Log { get; set; }
    }

    public class logType
    {
        public operationLogType OperationLog { get; set; }
    }

    public class operationLogType
    {
        public jobLogType JobLog { get; set; }
    }

    public class jobLogType
    {
        public scanLogType ScanLog { get; set; }

        public copyLogType CopyLog { get; set; }

        public faxLogType FaxLog { get; set; }
    }

    public class scanLogType
    {
        public scanLogEntryType[] ScanLogEntry { get; set; }
    }

    public class copyLogType
    {
        public copyLogEntryType[] CopyLogEntry { get; set; }
    }

    public class faxLogType
    {
        public faxSentLogType FaxSentLog { get; set; }
    }

    public class faxSentLogType
    {
        public faxSentLogEntryType[] FaxSentLogEntry { get; set; }
    }

    public class scanLogEntryType
    {
        public int Id { get; set; }

        public DateTime RegisteredTime { get; set; }

        public string WorkflowId { get; set; }

        public int OriginalPages { get; set; }

        public string[] ColorMode { get; set; }

        public string[] DuplexMode { get; set; }

        public string[] OriginalSize { get; set; }
    }

    public class copyLogEntryType
    {
        public int Id { get; set; }

        public DateTime RegisteredTime { get; set; }

        public basicInfoType BasicInfo { get; set; }

        public int OriginalPages { get; set; }

        public int PrintedPages { get; set; }

        public int Sets { get; set; }

        public int TotalPapers { get; set; }

        public string CatchTray { get; set; }

        public string[] ColorMode { get; set; }

        public string[] DuplexMode { get; set; }

        public string[] PaperType { get; set; }

        public string[] PaperSize { get; set; }
    }

    public class basicInfoType
    {
        public string UserName { get; set; }
    }

    public class faxSentLogEntryType
    {
        public int Id { get; set; }

        public DateTime RegisteredTime { get; set; }

        public int OriginalPages { get; set; }

        public string Resolution { get; set; }

        /// <summary>
        /// The number the fax was sent to.
        /// </summary>
        public string ReceptionNumber { get; set; }

        /// <summary>
        /// The printer's reference number of the transmission.
        /// </summary>
        public string Number { get; set; }

        public string To { get; set; }

        public string[] OriginalSize { get; set; }
    }
}
