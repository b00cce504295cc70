using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Collection class to know event data
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Add message name, message type and event handler object to collection
        /// </summary>
        /// <param name="messageName">Message Name</param>
        /// <param name="messageType">Message Type</param>
        /// <param name="eventHandlerObject">Event handler object</param>
        /// <returns>Number of add place</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, System.Object eventHandlerObject)
        {
            // Returns the zero-based index of the new entry.
            return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// 配列に変換する
        /// </summary>
        /// <returns>Message info array</returns>
        public MessageInfo[] ToArray()
        {
            MessageInfo[] arry = new MessageInfo[this.List.Count];
            int i = 0;
            MessageInfo msginfo;

            // Iterating the non-generic list casts each entry to DevReqEventData, so an item of
            // any other type added through IList throws InvalidCastException here. An empty
            // collection returns a zero-length array.
            foreach (DevReqEventData aaa in this.List)
            {
                // Only name and type are copied; the event handler object stays in this collection
                // and is not part of the returned array.
                msginfo = new MessageInfo();
                msginfo.MessageName = aaa.MessageName;
                msginfo.MessageType = aaa.MessageType;
                arry[i++] = msginfo;
            }

            return arry;
        }
    }
}
