/*
 * Keeps a list of message registrations, each pairing a message name and type with a handler
 * object, and turns it into a MessageInfo array. Add stores each entry as a DevReqEventData.
 * ToArray copies the name and type of each entry in list order and leaves the handler object
 * behind.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary>
	/// メンバオブジェクトを示す構造体
	/// </summary>
	internal struct DevReqEventData
    {
        /// <summary>メンバー変数：メッセージ名</summary>
        public string MessageName;

        /// <summary>メンバー変数：種別</summary>
        public MessageInfo.enumMessageType MessageType;

        /// <summary>メンバー変数：イベントハンドラオブジェクト</summary>
        public object EventHandlerObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">種別</param>
        /// <param name="eventHandlerObject">イベントハンドラオブジェクト</param>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
		{
            this.MessageName = messageName;
            this.MessageType = messageType;
            this.EventHandlerObject = eventHandlerObject;
		}
 	}

	/// <summary>リクエストイベントデータ情報を格納する配列クラス定義</summary>
	internal class DevReqEventDataList : System.Collections.CollectionBase
	{
		/// <summary>
		/// DevReqEventDataを配列に追加する 
		/// </summary>
		/// <param name="messageName">メッセージ名</param>
		/// <param name="messageType">種別</param>
		/// <param name="eventHandlerObject">イベントハンドラオブジェクト</param>
		public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
		{
			// The struct is boxed into the non-generic list, and the index of the new entry is
			// returned.
			return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
		}

        /// <summary>
        /// MessageInfo配列に変換して返す
        /// </summary>
        /// <returns>MessageInfo配列</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized to the current count, so an empty list yields a zero-length
            // array.
            MessageInfo[] r = new MessageInfo[this.List.Count];
            int i = 0;
            // The foreach casts each element to DevReqEventData, which holds for entries stored
            // through Add.
            foreach (DevReqEventData data in this.List)
            {
                // Only name and type go into MessageInfo; EventHandlerObject is not carried over.
                MessageInfo info = new MessageInfo();
                info.MessageName = data.MessageName;
                info.MessageType = data.MessageType;
                r[i++] = info;
            }

            return r;
        }
    }
}
