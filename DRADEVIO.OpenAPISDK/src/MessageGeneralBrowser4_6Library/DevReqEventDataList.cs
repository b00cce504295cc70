/*
 * Keeps a list of message registrations, each holding a name, a message type and an event handler
 * object, and exports them as MessageInfo records. Add wraps the three values in one entry, and
 * ToArray copies only the name and type into new MessageInfo objects, in insertion order, leaving
 * the handler out.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    internal class DevReqEventDataList : CollectionBase
    {
        /// <summary>
        /// メッセージデータをリストに追加
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージタイプ</param>
        /// <param name="eventHandlerObject">イベントハンドラオブジェクト</param>
        /// <returns>追加結果</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Returns the index the new entry took, e.g. 0 for the first Add; duplicate names are
            // not rejected.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// メッセージデータを配列に格納して取得
        /// </summary>
        /// <returns>メッセージ配列</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized to the entry count, so an empty list yields an empty array rather
            // than null.
            MessageInfo[] info = new MessageInfo[this.List.Count];

            int index = 0;
            foreach (DevReqEventData data in this.List)
            {
                MessageInfo messageData = new MessageInfo();
                messageData.MessageName = data.MessageName;
                messageData.MessageType = data.MessageType;

                // Post-increment fills slots 0, 1, 2 in list order.
                info[index++] = messageData;
            }

            return info;
        }
    }
}
