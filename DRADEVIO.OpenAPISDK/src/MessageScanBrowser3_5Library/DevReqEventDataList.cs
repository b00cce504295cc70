/*
 * Keeps a list of registered message requests, each pairing a message name and type with an event
 * handler object, and exports only the name and type of each entry as a fresh MessageInfo array.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library
{
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <param name="messageName">MessageName</param>
        /// <param name="messageType">MessageType</param>
        /// <param name="eventHandlerObject">eventHandlerObject</param>
        public int Add(string messageName, MessageInfo.enumMessageType messageType,
                        Object eventHandlerObject)
        {
            // Returns the index of the new entry from CollectionBase's list, and does not check
            // for duplicates.
            return List.Add(new DevReqEventData(
                messageName,
                messageType,
                eventHandlerObject));
        }

        public MessageInfo[] ToArray()
        {
            // Sized to the current count, so an empty list yields an empty array.
            MessageInfo[] atInfos = new MessageInfo[List.Count];
            int i = 0;

            foreach (DevReqEventData atEvData in List)
            {
                // The event handler object is not carried over.
                MessageInfo atInfo = new MessageInfo();
                atInfo.MessageName = atEvData.MessageName;
                atInfo.MessageType = atEvData.MessageType;
                atInfos[i++] = atInfo;
            }
            return atInfos;
        }
    }
}
