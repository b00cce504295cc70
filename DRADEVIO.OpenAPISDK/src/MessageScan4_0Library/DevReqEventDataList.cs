/*
 * Stores DevReqEventData entries in the untyped CollectionBase list and exports them as
 * MessageInfo name and type pairs.
 */
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library
{
    /// <summary>
    /// The messages a DevReqManager receives, in the order they were added.
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Returns the index of the new entry. Duplicate names are accepted.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Copies only the name and type and drops EventHandlerObject. An empty list yields a
        /// zero-length array.
        /// </summary>
        public MessageInfo[] ToArray()
        {
            MessageInfo[] result = new MessageInfo[List.Count];
            int i = 0;
            foreach (DevReqEventData data in List)
            {
                MessageInfo info = new MessageInfo();
                info.MessageName = data.MessageName;
                info.MessageType = data.MessageType;
                result[i++] = info;
            }
            return result;
        }
    }
}
