using System;
using System.Collections.Generic;
using System.Collections;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library
{
    /// <summary>
    /// Class for DeviceRequestEvent information management
    /// (List)
    /// </summary>
    class DevReqEventDataList : CollectionBase
    {
        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="messageName">Message name</param>
        /// <param name="messageType">Message type</param>
        /// <param name="eventHandlerObject">Event handler</param>
        /// <returns>Index of the added element (list)</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Convert to an array of MessageInfo.
        /// </summary>
        /// <returns>Message information</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized from the current count, so an empty list gives an empty array and
            // entries keep the order they were added in.
            MessageInfo[] retValue = new MessageInfo[List.Count];
            int cnt = 0;

            // The foreach cast expects every element to be a DevReqEventData, as Add stores it.
            foreach (DevReqEventData messageInfo in this.List)
            {                
                // Only the name and type are copied into a new MessageInfo. The event handler
                // stays in this list and is not passed on.
                MessageInfo info = new MessageInfo();
                info.MessageName = messageInfo.MessageName;
                info.MessageType = messageInfo.MessageType;

                retValue[cnt++] = info;
            }

            return retValue;
        }
    }
}
