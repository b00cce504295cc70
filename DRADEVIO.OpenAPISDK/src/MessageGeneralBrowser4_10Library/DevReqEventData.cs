/*
 * Keeps one record per request message, pairing its name and type with an event handler object in
 * an untyped list, and turns the list into MessageInfo entries. Only the name and type reach that
 * output; the handler objects stay in the list.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    using System.Collections;
    using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
    
    /// <summary>
    /// デバイスから受信した要求イベントの情報構造体
    /// </summary>
    struct DevReqEventData
    {
        /// <summary>
        /// メッセージ名
        /// </summary>
        public string MessageName;
        /// <summary>
        /// メッセージ種別
        /// </summary>
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// EventHandlerのオブジェクト
        /// </summary>
        public object EventHandlerObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType,
                    object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    /// <summary>
    /// デバイスから受信した要求イベントの情報リスト
    /// </summary>
    class DevReqEventDataList : CollectionBase
    {
        /// <summary>
        /// リストに要素を追加
        /// </summary>
        public int Add(string messageName, MessageInfo.enumMessageType messageType,
                    object eventHandlerObject)
        {
            // CollectionBase holds the struct boxed as an object, and the result is the new item's
            // index, so the first Add returns 0.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// 配列に変換
        /// </summary>
        public MessageInfo[] ToArray()
        {
            // The array is sized from the list count, so an empty list gives a zero-length array,
            // not null.
            MessageInfo[] array = new MessageInfo[List.Count];

            int i = 0;
            foreach (DevReqEventData data in List)
            {
                // Each entry gets its own MessageInfo, filled in the order the items were added.
                MessageInfo info = new MessageInfo();
                info.MessageName = data.MessageName;
                info.MessageType = data.MessageType;
                array[i++] = info;
            }

            return array;
        }
    }

}
