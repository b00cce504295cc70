using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// One received message: its name, whether it is a request or a report, and its handler.
    /// </summary>
    internal struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        public object EventHandlerObject;

        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }
}
