/*
 * Keeps an ordered list of DevReqEventData entries, each pairing a message name and type with a
 * handler object, and can export the names and types as a MessageInfo array.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library
{
    /// <summary>
    /// データイベントデータリストクラス。
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {

        /// <summary>　

        /// オブジェクトに指定文字列、受信するメッセージ種別、受信情報を設定し、

        /// リストに登録する。
        /// </summary>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {

            // Returns the index of the new entry; nothing here checks for duplicates, so the same
            // name and type can be added twice.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));

        }

        /// <summary>
        /// メッセージ情報配列を作成する
        /// </summary>
        /// <returns>メッセージ情報配列</returns>
        public MessageInfo[] ToArray()
        {
            MessageInfo[] ret = new MessageInfo[this.List.Count];
            int i = 0;
            foreach (DevReqEventData rec in this.List)
            {
                MessageInfo info = new MessageInfo();
                info.MessageName = rec.MessageName;
                info.MessageType = rec.MessageType;
                // The handler object is not copied, and the array keeps list order; an empty list
                // gives an empty array.
                ret[i++] = info;
            }
            return ret;
        }
    }
}
