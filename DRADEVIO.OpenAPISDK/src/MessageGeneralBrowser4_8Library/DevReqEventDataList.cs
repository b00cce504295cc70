using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library
{
    /// <summary>
    /// Class to manage the list of message name that are required by data reception apps.
    /// </summary>
    internal class DevReqEventDataList : CollectionBase
    {
        /// <summary>
        /// Function to add the message name that are required by data reception apps.
        /// </summary>
        /// <param name="messageName">Message name</param>
        /// <param name="messageType">Message type</param>
        /// <param name="eventHandlerObject">Event Handler Object</param>
        /// <returns>Index of the added message name</returns>
        public int Add(String messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {
            // The name is not checked against existing entries, so the same message can be added
            // twice.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Function to output an array of message names that are required by data reception apps.
        /// </summary>
        /// <returns>An array of message names that are required by data reception apps.</returns>
        public MessageInfo[] ToArray()
        {
            // An empty list yields a zero-length array, not null.
            var reqData = new MessageInfo[List.Count];
            int index = 0;
            MessageInfo info;
            // Only the name and type are copied out; the event handler object stays in the list.
            foreach (DevReqEventData data in List)
            {
                // A new MessageInfo per entry keeps the array entries distinct.
                info = new MessageInfo();
                info.MessageName = data.MessageName;
                info.MessageType = data.MessageType;
                reqData[index++] = info;
            }
            return (reqData);
        }
    }
}
